namespace WelleNor.ActionSettingsUI2
{
    partial class SftpDownloadSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SftpDownloadSettingsControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.fileHandlingModeSelector = new EnumComboBox();
            this.connectionSelector2 = new ActionComboBoxEdit();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.localPathEdit = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.remotePathEdit = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.fileHandlingModeSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localPathEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remotePathEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // fileHandlingModeSelector
            // 
            this.fileHandlingModeSelector.Location = new System.Drawing.Point(131, 137);
            this.fileHandlingModeSelector.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fileHandlingModeSelector.Name = "cmbExistingFileHandling";
            this.fileHandlingModeSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fileHandlingModeSelector.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fileHandlingModeSelector.Size = new System.Drawing.Size(129, 20);
            this.fileHandlingModeSelector.TabIndex = 7;
            // 
            // connectionSelector2
            // 
            this.connectionSelector2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.connectionSelector2.Location = new System.Drawing.Point(141, 10);
            this.connectionSelector2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector2.Name = "ucSFTPConnectionPicker";
            this.connectionSelector2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionSelector2.Properties.DropDownItemHeight = 20;
            this.connectionSelector2.Size = new System.Drawing.Size(452, 20);
            this.connectionSelector2.TabIndex = 1;
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(15, 140);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = "lblExistingHandling";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(89, 13);
            this.connectionSelectorLabel.TabIndex = 6;
            this.connectionSelectorLabel.Text = "Existing files option";
            // 
            // checkIncludeSubfolders
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(15, 171);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = "cbOverwriteLocalFile";
            this.checkIncludeSubfolders.Properties.Caption = "Overwrite local file";
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 8;
            // 
            // localPathEdit
            // 
            this.localPathEdit.AllowDrop = true;
            this.localPathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.localPathEdit.Location = new System.Drawing.Point(15, 63);
            this.localPathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.localPathEdit.Name = "txtLocalFile";
            this.localPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.localPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.localPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.localPathEdit.Size = new System.Drawing.Size(578, 20);
            this.localPathEdit.TabIndex = 3;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(15, 45);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "lblLocalFile";
            this.labelDirectory.Size = new System.Drawing.Size(85, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "Local file/folder";
            // 
            // remotePathEdit
            // 
            this.remotePathEdit.AllowDrop = true;
            this.remotePathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.remotePathEdit.Location = new System.Drawing.Point(15, 103);
            this.remotePathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.remotePathEdit.Name = "txtRemoteFile";
            this.remotePathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(31615)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", StringTable.ReadString(4240), null, true)});
            this.remotePathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.remotePathEdit.Settings.SaveDialog = true;
            this.remotePathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.remotePathEdit.Size = new System.Drawing.Size(578, 20);
            this.remotePathEdit.TabIndex = 5;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(15, 85);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "lblRemoteFile";
            this.labelNameHint.Size = new System.Drawing.Size(72, 13);
            this.labelNameHint.TabIndex = 4;
            this.labelNameHint.Text = "Remote file*";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 12);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "lblSFTPConnection";
            this.connectionLabel.Size = new System.Drawing.Size(85, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "SFTP connection";
            // 
            // SftpDownloadSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileHandlingModeSelector);
            this.Controls.Add(this.connectionSelector2);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Controls.Add(this.localPathEdit);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.remotePathEdit);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SFTPDownloadFile";
            this.Size = new System.Drawing.Size(611, 242);
            ((System.ComponentModel.ISupportInitialize)(this.fileHandlingModeSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localPathEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remotePathEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private EnumComboBox fileHandlingModeSelector;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private PathPopupEditor localPathEdit;
        private PathPopupEditor remotePathEdit;
        private ActionComboBoxEdit connectionSelector2;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
    }
}
