namespace WelleNor.ActionSettingsUI2
{
    internal sealed class FTPDeleteDirectoryUI : ActionSettingsControl
    {
        private System.ComponentModel.IContainer components = null;

        public FTPDeleteDirectoryUI()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor pathEdit;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
        private DevExpress.XtraEditors.CheckEdit checkIgnoreMissingDirectory;
        private ActionComboBoxEdit connectionSelector;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.connectionSelector = new WelleNor.ActionSettingsUI2.ActionComboBoxEdit();
            this.checkIgnoreMissingDirectory = new DevExpress.XtraEditors.CheckEdit();
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.pathEdit = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIgnoreMissingDirectory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionSelector
            // 
            this.connectionSelector.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.connectionSelector.Location = new System.Drawing.Point(126, 15);
            this.connectionSelector.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector.Name = StringTable.ReadString(34213);
            this.connectionSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionSelector.Properties.DropDownItemHeight = 20;
            this.connectionSelector.Size = new System.Drawing.Size(383, 20);
            this.connectionSelector.TabIndex = 1;
            // 
            // checkIgnoreMissingDirectory
            // 
            this.checkIgnoreMissingDirectory.Location = new System.Drawing.Point(19, 98);
            this.checkIgnoreMissingDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIgnoreMissingDirectory.Name = StringTable.ReadString(44983);
            this.checkIgnoreMissingDirectory.Properties.Caption = "Ignore non-existing server directory";
            this.checkIgnoreMissingDirectory.Size = new System.Drawing.Size(237, 19);
            this.checkIgnoreMissingDirectory.TabIndex = 4;
            // 
            // checkIncludeSubfolders
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(19, 145);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = StringTable.ReadString(31470);
            this.checkIncludeSubfolders.Properties.Caption = "Abort if the operation fails";
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 5;
            // 
            // pathEdit
            // 
            this.pathEdit.TabStop = true;
            this.pathEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pathEdit.Location = new System.Drawing.Point(19, 75);
            this.pathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pathEdit.Name = StringTable.ReadString(48845);
            this.pathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.pathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pathEdit.Size = new System.Drawing.Size(490, 20);
            this.pathEdit.TabIndex = 3;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(19, 57);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(88, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "Server &directory";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(19, 18);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(79, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "FTP Connection";
            // 
            // FTPDeleteDirectoryUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelector);
            this.Controls.Add(this.checkIgnoreMissingDirectory);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Controls.Add(this.pathEdit);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(83588);
            this.Size = new System.Drawing.Size(535, 199);
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIgnoreMissingDirectory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.FTPDeleteDirectory LAction = this.ActionSettings as WelleNor.Actions.FTPDeleteDirectory;

            this.connectionSelector.SetValue(typeof(WelleNor.Actions.FTPDefineConnection), LAction.connectionKey);

            CommonHelpers.SetValue(this.pathEdit, LAction.targetPath);
            CommonHelpers.SetValue(this.checkIncludeSubfolders, LAction.loggingOn);
            CommonHelpers.SetValue(this.checkIgnoreMissingDirectory, LAction.recurseFolders);
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.FTPDeleteDirectory LAction = this.ActionSettings as WelleNor.Actions.FTPDeleteDirectory;

            LAction.connectionKey = this.connectionSelector.GetValue();
            LAction.targetPath = CommonHelpers.GetValue(this.pathEdit);
            LAction.loggingOn = CommonHelpers.GetValue(this.checkIncludeSubfolders);
            LAction.recurseFolders = CommonHelpers.GetValue(this.checkIgnoreMissingDirectory);
        }

        #endregion
    }
}
