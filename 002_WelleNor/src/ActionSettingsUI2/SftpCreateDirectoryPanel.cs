/*
 * Edits an SFTPCreateDirectory action through a connection selector, a remote path editor and a
 * check box. UpdateUIFromSettings loads each control from the action's fields, and
 * UpdateSettingsFromUI writes the same three fields back using the same mapping. ActionSettings
 * must hold an SFTPCreateDirectory action before either method runs.
 */
namespace WelleNor.ActionSettingsUI2
{
    sealed class SftpCreateDirectoryPanel : ActionSettingsControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // The base control is disposed last, after this panel's own components container has
            // been released.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.connectionSelector2 = new ActionComboBoxEdit();
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.pathEdit = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionSelector2
            // 
            this.connectionSelector2.Location = new System.Drawing.Point(134, 15);
            this.connectionSelector2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector2.Name = "connectionSelector2";
            this.connectionSelector2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionSelector2.Properties.DropDownItemHeight = 20;
            this.connectionSelector2.Size = new System.Drawing.Size(454, 20);
            this.connectionSelector2.TabIndex = 1;
            // 
            // checkIncludeSubfolders
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(17, 107);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = "checkIncludeSubfolders";
            this.checkIncludeSubfolders.Properties.Caption = "Traverse subdirectories";
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 4;
            // 
            // pathEdit
            // 
            this.pathEdit.TabStop = true;
            this.pathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pathEdit.Location = new System.Drawing.Point(17, 75);
            this.pathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pathEdit.Name = "pathEdit";
            this.pathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.pathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pathEdit.Size = new System.Drawing.Size(569, 20);
            this.pathEdit.TabIndex = 3;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(17, 57);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelDirectory";
            this.labelDirectory.Size = new System.Drawing.Size(88, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "Remote Directory";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(17, 18);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(85, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Use Connection:";
            // 
            // SFTPCreateDirectoryUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelector2);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Controls.Add(this.pathEdit);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SFTPCreateDirectoryUI";
            this.Size = new System.Drawing.Size(641, 161);
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ActionComboBoxEdit connectionSelector2;
        private PathPopupEditor pathEdit;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
        private DevExpress.XtraEditors.LabelControl connectionLabel;

        public SftpCreateDirectoryPanel()
        {
            InitializeComponent();
        }
        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.SFTPCreateDirectory action = ActionSettings as WelleNor.Actions.SFTPCreateDirectory;
            // The selector receives the SFTPDefineConnection type along with the stored connection
            // id, and GetValue later returns the chosen id.
            connectionSelector2.SetValue(typeof(WelleNor.Actions.SFTPDefineConnection), action.sftpConnectionId);
            CommonHelpers.SetValue(pathEdit, action.remoteDirectory);
            // The check box state is stored in loggingEnabled, both when loading and when saving.
            CommonHelpers.SetValue(checkIncludeSubfolders, action.loggingEnabled);
        }
        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.SFTPCreateDirectory action = ActionSettings as WelleNor.Actions.SFTPCreateDirectory;
            // Changing any field mapping here needs the same change in UpdateUIFromSettings, so
            // that loading and saving the action stay in step.
            action.sftpConnectionId = connectionSelector2.GetValue();
            action.remoteDirectory = CommonHelpers.GetValue(pathEdit);
            action.loggingEnabled = CommonHelpers.GetValue(checkIncludeSubfolders);
        }
    }
}
