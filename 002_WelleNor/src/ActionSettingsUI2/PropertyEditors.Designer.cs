namespace WelleNor.ActionSettingsUI2 {
    internal sealed class SubVersionMkDirEditor : ActionSettingsControl {
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing) {
            if (disposing)
            {
                if (components !=  null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private FileListEditor directoryPaths;
        public SubVersionMkDirEditor() {
            InitializeComponent();
        }
        private void InitializeComponent() {
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.directoryPaths = new FileListEditor();
            this.SuspendLayout();
            this.connectionLabel.Location = new System.Drawing.Point(15, 13);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(63, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(69607);
            this.directoryPaths.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.directoryPaths.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.directoryPaths.Location = new System.Drawing.Point(15, 31);
            this.directoryPaths.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.directoryPaths.Name = StringTable.ReadString(31008);
            this.directoryPaths.Size = new System.Drawing.Size(614, 267);
            this.directoryPaths.TabIndex = 1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.directoryPaths);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(69634);
            this.Size = new System.Drawing.Size(644, 314);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public override string GetName() {
            return StringTable.ReadString(69689);
        }
        public override void UpdateUIFromSettings() {
            WelleNor.Actions.SubVersionMkDir action = ActionSettings as WelleNor.Actions.SubVersionMkDir;
            this.directoryPaths.SetText(action.DirectoryPaths);
        }
        public override void UpdateSettingsFromUI() {
            WelleNor.Actions.SubVersionMkDir action = ActionSettings as WelleNor.Actions.SubVersionMkDir;
            this.directoryPaths.ReadLines(action.DirectoryPaths);
        }
    }
    internal sealed class SftpDisconnectEditor : ActionSettingsControl {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        protected override void Dispose(bool disposing) {
            if (disposing)
            {
                if (components !=  null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        public SftpDisconnectEditor() {
            InitializeComponent();
        }
        public override void UpdateUIFromSettings() {
            WelleNor.Actions.SFTPDisconnect action = ActionSettings as WelleNor.Actions.SFTPDisconnect;
            this.connectionSelector2.SetValue(typeof(WelleNor.Actions.SFTPDefineConnection), action.sftpConnectionId);
        }
        public override void UpdateSettingsFromUI() {
            WelleNor.Actions.SFTPDisconnect action = ActionSettings as WelleNor.Actions.SFTPDisconnect;
            action.sftpConnectionId = this.connectionSelector2.GetValue();
        }
        private ActionComboBoxEdit connectionSelector2;
        private void InitializeComponent() {
            this.connectionSelector2 = new ActionComboBoxEdit();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).BeginInit();
            this.SuspendLayout();
            this.connectionSelector2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.connectionSelector2.Location = new System.Drawing.Point(140, 15);
            this.connectionSelector2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector2.Name = StringTable.ReadString(31392);
            this.connectionSelector2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionSelector2.Properties.DropDownItemHeight = 20;
            this.connectionSelector2.Size = new System.Drawing.Size(358, 20);
            this.connectionSelector2.TabIndex = 1;
            this.connectionLabel.Location = new System.Drawing.Point(21, 18);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(85, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(31705);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelector2);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(69700);
            this.Size = new System.Drawing.Size(514, 73);
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
