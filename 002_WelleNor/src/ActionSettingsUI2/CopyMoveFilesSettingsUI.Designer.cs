namespace WelleNor.ActionSettingsUI2
{
    sealed partial class CopyMoveFilesSettingsUI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.CheckEdit checkCopy;
        private DevExpress.XtraEditors.CheckEdit checkMove;
        private DevExpress.XtraEditors.CheckEdit checkRecreateFolderHierarchy;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit checkCreateDestinationFolder;
        private ActionComboBoxEdit comboFileFolderSet;
        private PathPopupEditor editDestinationFolder;
        private EnumComboBox comboExistingFileHandling;



        public CopyMoveFilesSettingsUI()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyMoveFilesSettingsUI));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.comboExistingFileHandling = new EnumComboBox();
            this.checkCreateDestinationFolder = new DevExpress.XtraEditors.CheckEdit();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.checkRecreateFolderHierarchy = new DevExpress.XtraEditors.CheckEdit();
            this.checkMove = new DevExpress.XtraEditors.CheckEdit();
            this.checkCopy = new DevExpress.XtraEditors.CheckEdit();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.editDestinationFolder = new PathPopupEditor();
            this.comboFileFolderSet = new ActionComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboExistingFileHandling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateDestinationFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecreateFolderHierarchy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCopy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDestinationFolder.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFileFolderSet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboExistingFileHandling
            // 
            this.comboExistingFileHandling.Location = new System.Drawing.Point(158, 183);
            this.comboExistingFileHandling.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboExistingFileHandling.Name = "comboExistingFileHandling";
            this.comboExistingFileHandling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboExistingFileHandling.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboExistingFileHandling.Size = new System.Drawing.Size(108, 20);
            this.comboExistingFileHandling.TabIndex = 9;
            // 
            // checkCreateDestinationFolder
            // 
            this.checkCreateDestinationFolder.Location = new System.Drawing.Point(17, 125);
            this.checkCreateDestinationFolder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkCreateDestinationFolder.Name = "checkCreateDestinationFolder";
            this.checkCreateDestinationFolder.Properties.Caption = resources.GetString("checkCreateDestinationFolder.Properties.Caption");
            this.checkCreateDestinationFolder.Size = new System.Drawing.Size(250, 19);
            this.checkCreateDestinationFolder.TabIndex = 6;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(17, 185);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelDirectory";
            this.labelDirectory.Size = new System.Drawing.Size(119, 13);
            this.labelDirectory.TabIndex = 8;
            this.labelDirectory.Text = "Existing File Handling:";
            // 
            // checkRecreateFolderHierarchy
            // 
            this.checkRecreateFolderHierarchy.Location = new System.Drawing.Point(17, 147);
            this.checkRecreateFolderHierarchy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkRecreateFolderHierarchy.Name = "checkRecreateFolderHierarchy";
            this.checkRecreateFolderHierarchy.Properties.Caption = resources.GetString("checkRecreateFolderHierarchy.Properties.Caption");
            this.checkRecreateFolderHierarchy.Size = new System.Drawing.Size(250, 19);
            this.checkRecreateFolderHierarchy.TabIndex = 7;
            // 
            // checkMove
            // 
            this.checkMove.Location = new System.Drawing.Point(94, 50);
            this.checkMove.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkMove.Name = "checkMove";
            this.checkMove.Properties.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 7.8F, System.Drawing.FontStyle.Bold);
            this.checkMove.Properties.Appearance.Options.UseFont = true;
            this.checkMove.Properties.Caption = "Files";
            this.checkMove.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkMove.Properties.RadioGroupIndex = 1;
            this.checkMove.Size = new System.Drawing.Size(64, 19);
            this.checkMove.TabIndex = 3;
            this.checkMove.TabStop = false;
            // 
            // checkCopy
            // 
            this.checkCopy.Location = new System.Drawing.Point(17, 50);
            this.checkCopy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkCopy.Name = "checkCopy";
            this.checkCopy.Properties.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 7.8F, System.Drawing.FontStyle.Bold);
            this.checkCopy.Properties.Appearance.Options.UseFont = true;
            this.checkCopy.Properties.Caption = "Folders";
            this.checkCopy.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkCopy.Properties.RadioGroupIndex = 1;
            this.checkCopy.Size = new System.Drawing.Size(64, 19);
            this.checkCopy.TabIndex = 2;
            this.checkCopy.TabStop = false;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(17, 84);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelNameHint";
            this.labelNameHint.Size = new System.Drawing.Size(91, 13);
            this.labelNameHint.TabIndex = 4;
            this.labelNameHint.Text = "Filter Expression:";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(17, 13);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(73, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "File/Folder Set:";
            // 
            // editDestinationFolder
            // 
            this.editDestinationFolder.AllowDrop = true;
            this.editDestinationFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editDestinationFolder.Location = new System.Drawing.Point(17, 102);
            this.editDestinationFolder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editDestinationFolder.Name = "editDestinationFolder";
            this.editDestinationFolder.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("editDestinationFolder.Settings.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.editDestinationFolder.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editDestinationFolder.Settings.UseFileDialog = true;
            this.editDestinationFolder.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editDestinationFolder.Size = new System.Drawing.Size(532, 20);
            this.editDestinationFolder.TabIndex = 5;
            // 
            // comboFileFolderSet
            // 
            this.comboFileFolderSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboFileFolderSet.Location = new System.Drawing.Point(110, 11);
            this.comboFileFolderSet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboFileFolderSet.Name = "comboFileFolderSet";
            this.comboFileFolderSet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboFileFolderSet.Properties.DropDownItemHeight = 20;
            this.comboFileFolderSet.Size = new System.Drawing.Size(440, 20);
            this.comboFileFolderSet.TabIndex = 1;
            // 
            // CopyMoveFilesSettingsUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboExistingFileHandling);
            this.Controls.Add(this.editDestinationFolder);
            this.Controls.Add(this.comboFileFolderSet);
            this.Controls.Add(this.checkCreateDestinationFolder);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.checkRecreateFolderHierarchy);
            this.Controls.Add(this.checkMove);
            this.Controls.Add(this.checkCopy);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "CopyMoveFilesSettingsUI";
            this.Size = new System.Drawing.Size(560, 227);
            ((System.ComponentModel.ISupportInitialize)(this.comboExistingFileHandling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateDestinationFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecreateFolderHierarchy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDestinationFolder.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFileFolderSet.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
