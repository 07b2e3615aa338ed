/*
 * Settings panel for an FTP directory-listing action. InitializeComponent builds a connection
 * dropdown, a path editor and a checkbox, and the two Update methods copy values between these
 * editors and the FTPListDirectory object held in ActionSettings.
 */
namespace WelleNor.ActionSettingsUI2 {
    sealed class FtpListDirectorySettingsControl : ActionSettingsControl {
        System.ComponentModel.IContainer components;
        DevExpress.XtraEditors.LabelControl connectionLabel;
        PathPopupEditor pathEdit;
        DevExpress.XtraEditors.LabelControl labelDirectory;
        DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
        ActionComboBoxEdit connectionSelector;
        public FtpListDirectorySettingsControl() {
            InitializeComponent();
        }
        public override void UpdateUIFromSettings() {
            // The as-cast gives null for any other action type, and the next line would then
            // throw.
            var set = ActionSettings as WelleNor.Actions.FTPListDirectory;
            // Passing the FTPDefineConnection type lets the selector select the stored connection
            // id.
            connectionSelector.SetValue(typeof(WelleNor.Actions.FTPDefineConnection), set.ftpConnectionId);
            CommonHelpers.SetValue(pathEdit, set.remoteDirectory);
            CommonHelpers.SetValue(checkIncludeSubfolders, set.loggingEnabled);
        }
        public override void UpdateSettingsFromUI() {
            var set = ActionSettings as WelleNor.Actions.FTPListDirectory;
            set.ftpConnectionId = connectionSelector.GetValue();
            set.remoteDirectory = CommonHelpers.GetValue(pathEdit);
            set.loggingEnabled = CommonHelpers.GetValue(checkIncludeSubfolders);
        }
        /// <summary>
        /// The component container is disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        void InitializeComponent() {
            this.connectionSelector = new ActionComboBoxEdit();
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.pathEdit = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionSelector
            // 
            this.connectionSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.connectionSelector.Location = new System.Drawing.Point(143, 15);
            this.connectionSelector.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector.Name = StringTable.ReadString(34213);
            // 
            // connectionSelector.Properties
            // 
            this.connectionSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionSelector.Properties.DropDownItemHeight = 20;
            this.connectionSelector.Size = new System.Drawing.Size(400, 20);
            this.connectionSelector.TabIndex = 1;
            // 
            // checkIncludeSubfolders
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(17, 109);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = StringTable.ReadString(31470);
            // 
            // checkIncludeSubfolders.Properties
            // 
            this.checkIncludeSubfolders.Properties.Caption = StringTable.ReadString(34287);
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 4;
            // 
            // pathEdit
            // 
            this.pathEdit.AllowDrop = true;
            this.pathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pathEdit.Location = new System.Drawing.Point(19, 75);
            this.pathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pathEdit.Name = StringTable.ReadString(48845);
            // 
            // pathEdit.Settings
            // 
            this.pathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.pathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.pathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pathEdit.Size = new System.Drawing.Size(524, 20);
            this.pathEdit.TabIndex = 3;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(19, 57);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(88, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = StringTable.ReadString(48876);
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(19, 18);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(79, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(34326);
            // 
            // FtpListDirectorySettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(connectionSelector);
            this.Controls.Add(checkIncludeSubfolders);
            this.Controls.Add(pathEdit);
            this.Controls.Add(labelDirectory);
            this.Controls.Add(connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(48911);
            this.Size = new System.Drawing.Size(566, 160);
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
