namespace WelleNor.ActionSettingsUI2
{
    internal sealed class SftpFileSizeControl : ActionSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor localPathEdit;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
        private ActionComboBoxEdit connectionSelector2;

        public SftpFileSizeControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.connectionSelector2 = new ActionComboBoxEdit();
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.localPathEdit = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localPathEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionSelector2
            // 
            this.connectionSelector2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.connectionSelector2.Location = new System.Drawing.Point(170, 12);
            this.connectionSelector2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector2.Name = StringTable.ReadString(31392);
            this.connectionSelector2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionSelector2.Properties.DropDownItemHeight = 20;
            this.connectionSelector2.Size = new System.Drawing.Size(312, 20);
            this.connectionSelector2.TabIndex = 1;
            // 
            // checkIncludeSubfolders
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(12, 128);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = StringTable.ReadString(31470);
            this.checkIncludeSubfolders.Properties.Caption = StringTable.ReadString(31499);
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 4;
            // 
            // localPathEdit
            // 
            this.localPathEdit.TabStop = true;
            this.localPathEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.localPathEdit.Location = new System.Drawing.Point(14, 76);
            this.localPathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.localPathEdit.Name = StringTable.ReadString(31540);
            this.localPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.localPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.localPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.localPathEdit.Size = new System.Drawing.Size(468, 20);
            this.localPathEdit.TabIndex = 3;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(14, 54);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(60, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = StringTable.ReadString(34412);
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(14, 15);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(85, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(31705);
            // 
            // SftpFileSizeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelector2);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Controls.Add(this.localPathEdit);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(82826);
            this.Size = new System.Drawing.Size(496, 192);
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localPathEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.SFTPGetFileSize settings = ActionSettings as WelleNor.Actions.SFTPGetFileSize;
            connectionSelector2.SetValue(typeof(WelleNor.Actions.SFTPDefineConnection), settings.SftpConnectionName);
            CommonHelpers.SetValue(localPathEdit, settings.RemoteFilePath);
            CommonHelpers.SetValue(checkIncludeSubfolders, settings.LogEnabled);
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.SFTPGetFileSize settings = ActionSettings as WelleNor.Actions.SFTPGetFileSize;
            settings.SftpConnectionName = connectionSelector2.GetValue();
            settings.RemoteFilePath = CommonHelpers.GetValue(localPathEdit);
            settings.LogEnabled = CommonHelpers.GetValue(checkIncludeSubfolders);
        }
    }
}
