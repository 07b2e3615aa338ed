/*
 * Edits a zip extraction action through four editors: zip file path, destination path, handling of
 * existing files and a file pattern. The constructor builds the editors. UpdateUIFromSettings
 * copies the action's fields into them, and UpdateSettingsFromUI writes the edited values back.
 * Both methods expect ActionSettings to hold an ExtractZipFile.
 */
using System.Windows.Forms;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    sealed class ExtractZipSettingsPanel : ActionSettingsControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl privateLabelControl4;
        private PathPopupEditor privateTextBoxZipFile;
        private DevExpress.XtraEditors.LabelControl privateLabelControl3;
        private PathPopupEditor privateTextBoxDestPath;
        private DevExpress.XtraEditors.LabelControl privateLabelControl2;
        private PathPopupEditor privateTextBoxPattern;
        private DevExpress.XtraEditors.LabelControl privateLabelControl1;
        private EnumComboBox privateComboBoxHandlingMode;

        public ExtractZipSettingsPanel()
            : base()
        {

            //This call is required by the designer.
            InitializeComponent();

        }
        public override void UpdateUIFromSettings()
        {
            // If ActionSettings is another type, the as cast yields null and the next line throws
            // a NullReferenceException.
            WelleNor.Actions.ExtractZipFile action = ActionSettings as WelleNor.Actions.ExtractZipFile;
            CommonHelpers.SetValue(this.privateTextBoxZipFile, action.m_sZipFilePath);
            CommonHelpers.SetValue(this.privateTextBoxDestPath, action.m_sDestPath);
            privateComboBoxHandlingMode.SetValue<ExistingFileHandlingMode>(action.m_sHandlingMode);
            CommonHelpers.SetValue(this.privateTextBoxPattern, action.m_sPattern);
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.ExtractZipFile action = ActionSettings as WelleNor.Actions.ExtractZipFile;
            action.m_sZipFilePath = CommonHelpers.GetValue(this.privateTextBoxZipFile);
            action.m_sDestPath = CommonHelpers.GetValue(this.privateTextBoxDestPath);
            // Uses the same enum type as UpdateUIFromSettings, so the mode round-trips unchanged.
            action.m_sHandlingMode = privateComboBoxHandlingMode.GetValue<ExistingFileHandlingMode>();
            action.m_sPattern = CommonHelpers.GetValue(this.privateTextBoxPattern);
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            // Runs last, so the base control releases its own resources after this panel's.
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private void InitializeComponent()
        {
            this.privateLabelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.privateLabelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.privateLabelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.privateLabelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.privateComboBoxHandlingMode = new EnumComboBox();
            this.privateTextBoxZipFile = new PathPopupEditor();
            this.privateTextBoxPattern = new PathPopupEditor();
            this.privateTextBoxDestPath = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.privateComboBoxHandlingMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.privateTextBoxPattern.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.privateTextBoxDestPath.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.privateTextBoxZipFile.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelControl1
            // 
            this.privateLabelControl1.Location = new System.Drawing.Point(17, 67);
            this.privateLabelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.privateLabelControl1.Name = "LabelControl1";
            this.privateLabelControl1.Size = new System.Drawing.Size(62, 13);
            this.privateLabelControl1.TabIndex = 4;
            this.privateLabelControl1.Text = "Existing files";
            // 
            // LabelControl2
            // 
            this.privateLabelControl2.Location = new System.Drawing.Point(17, 93);
            this.privateLabelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.privateLabelControl2.Name = "LabelControl2";
            this.privateLabelControl2.Size = new System.Drawing.Size(50, 13);
            this.privateLabelControl2.TabIndex = 6;
            this.privateLabelControl2.Text = "File pattern";
            // 
            // LabelControl3
            // 
            this.privateLabelControl3.Location = new System.Drawing.Point(17, 36);
            this.privateLabelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.privateLabelControl3.Name = "LabelControl3";
            this.privateLabelControl3.Size = new System.Drawing.Size(54, 13);
            this.privateLabelControl3.TabIndex = 2;
            this.privateLabelControl3.Text = "Destination";
            // 
            // LabelControl4
            // 
            this.privateLabelControl4.Location = new System.Drawing.Point(17, 13);
            this.privateLabelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.privateLabelControl4.Name = "LabelControl4";
            this.privateLabelControl4.Size = new System.Drawing.Size(37, 13);
            this.privateLabelControl4.TabIndex = 0;
            this.privateLabelControl4.Text = "ZipFile";
            // 
            // ComboBoxHandlingMode
            // 
            this.privateComboBoxHandlingMode.Location = new System.Drawing.Point(117, 65);
            this.privateComboBoxHandlingMode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.privateComboBoxHandlingMode.Name = "ComboBoxHandlingMode";
            this.privateComboBoxHandlingMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.privateComboBoxHandlingMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.privateComboBoxHandlingMode.Size = new System.Drawing.Size(251, 20);
            this.privateComboBoxHandlingMode.TabIndex = 5;
            // 
            // TextBoxZipFile
            // 
            this.privateTextBoxZipFile.EnterMoveNextControl = true;
            this.privateTextBoxZipFile.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.privateTextBoxZipFile.Location = new System.Drawing.Point(117, 11);
            this.privateTextBoxZipFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.privateTextBoxZipFile.Name = "TextBoxZipFile";
            this.privateTextBoxZipFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.privateTextBoxZipFile.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.privateTextBoxZipFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.privateTextBoxZipFile.Size = new System.Drawing.Size(466, 20);
            this.privateTextBoxZipFile.TabIndex = 1;
            // 
            // TextBoxPattern
            // 
            this.privateTextBoxPattern.EnterMoveNextControl = true;
            this.privateTextBoxPattern.Location = new System.Drawing.Point(117, 88);
            this.privateTextBoxPattern.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.privateTextBoxPattern.Name = "TextBoxPattern";
            this.privateTextBoxPattern.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.privateTextBoxPattern.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.privateTextBoxPattern.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.privateTextBoxPattern.Size = new System.Drawing.Size(251, 20);
            this.privateTextBoxPattern.TabIndex = 7;
            // 
            // TextBoxDestPath
            // 
            this.privateTextBoxDestPath.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.privateTextBoxDestPath.EnterMoveNextControl = true;
            this.privateTextBoxDestPath.Location = new System.Drawing.Point(117, 33);
            this.privateTextBoxDestPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.privateTextBoxDestPath.Name = "TextBoxDestPath";
            this.privateTextBoxDestPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.privateTextBoxDestPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.privateTextBoxDestPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.privateTextBoxDestPath.Size = new System.Drawing.Size(466, 20);
            this.privateTextBoxDestPath.TabIndex = 3;
            // 
            // ExtractZipSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.privateLabelControl1);
            this.Controls.Add(this.privateComboBoxHandlingMode);
            this.Controls.Add(this.privateLabelControl2);
            this.Controls.Add(this.privateTextBoxPattern);
            this.Controls.Add(this.privateTextBoxDestPath);
            this.Controls.Add(this.privateLabelControl3);
            this.Controls.Add(this.privateTextBoxZipFile);
            this.Controls.Add(this.privateLabelControl4);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(29636);
            this.Size = new System.Drawing.Size(598, 140);
            ((System.ComponentModel.ISupportInitialize)(this.privateComboBoxHandlingMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.privateTextBoxPattern.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.privateTextBoxZipFile.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.privateTextBoxDestPath.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
