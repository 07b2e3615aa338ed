using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class FtpConnectionSettingsPanel : ActionSettingsControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor editServer;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.CheckEdit checkPassive;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit checkBinary;
        private DevExpress.XtraEditors.CheckEdit checkAscii;
        private DevExpress.XtraEditors.CheckEdit checkCompressed;
        private PathPopupEditor editUserName;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private PathPopupEditor editPassword;
        private DevExpress.XtraEditors.CheckEdit checkUseSsl;
        private PathPopupEditor editPort;

        public FtpConnectionSettingsPanel()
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

        private void InitializeComponent()
        {
            this.editPort = new PathPopupEditor();
            this.editPassword = new PathPopupEditor();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.editUserName = new PathPopupEditor();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkCompressed = new DevExpress.XtraEditors.CheckEdit();
            this.checkAscii = new DevExpress.XtraEditors.CheckEdit();
            this.checkBinary = new DevExpress.XtraEditors.CheckEdit();
            this.checkUseSsl = new DevExpress.XtraEditors.CheckEdit();
            this.checkPassive = new DevExpress.XtraEditors.CheckEdit();
            this.editServer = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.editPort.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPassword.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editUserName.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCompressed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAscii.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBinary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPassive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editServer.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // editPort
            // 
            this.editPort.TabStop = true;
            this.editPort.Location = new System.Drawing.Point(95, 32);
            this.editPort.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editPort.Name = StringTable.ReadString(34490);
            this.editPort.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.editPort.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editPort.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editPort.Size = new System.Drawing.Size(152, 20);
            this.editPort.TabIndex = 3;
            // 
            // editPassword
            // 
            this.editPassword.TabStop = true;
            this.editPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editPassword.Location = new System.Drawing.Point(95, 93);
            this.editPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editPassword.Name = StringTable.ReadString(29575);
            this.editPassword.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.editPassword.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editPassword.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editPassword.Size = new System.Drawing.Size(434, 20);
            this.editPassword.TabIndex = 9;
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(12, 95);
            this.labelPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelPassword.Name = StringTable.ReadString(24835);
            this.labelPassword.Size = new System.Drawing.Size(50, 13);
            this.labelPassword.TabIndex = 8;
            this.labelPassword.Text = StringTable.ReadString(29487);
            // 
            // editUserName
            // 
            this.editUserName.TabStop = true;
            this.editUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editUserName.Location = new System.Drawing.Point(95, 70);
            this.editUserName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editUserName.Name = StringTable.ReadString(34499);
            this.editUserName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.editUserName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editUserName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editUserName.Size = new System.Drawing.Size(434, 20);
            this.editUserName.TabIndex = 7;
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(12, 72);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = StringTable.ReadString(24688);
            this.connectionSelectorLabel.Size = new System.Drawing.Size(52, 13);
            this.connectionSelectorLabel.TabIndex = 6;
            this.connectionSelectorLabel.Text = StringTable.ReadString(34516);
            // 
            // checkCompressed
            // 
            this.checkCompressed.Location = new System.Drawing.Point(248, 130);
            this.checkCompressed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkCompressed.Name = StringTable.ReadString(34535);
            this.checkCompressed.Properties.Caption = StringTable.ReadString(34556);
            this.checkCompressed.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkCompressed.Properties.RadioGroupIndex = 0;
            this.checkCompressed.Size = new System.Drawing.Size(125, 19);
            this.checkCompressed.TabIndex = 13;
            this.checkCompressed.TabStop = false;
            // 
            // checkAscii
            // 
            this.checkAscii.Location = new System.Drawing.Point(177, 130);
            this.checkAscii.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkAscii.Name = StringTable.ReadString(34591);
            this.checkAscii.Properties.Caption = StringTable.ReadString(34602);
            this.checkAscii.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkAscii.Properties.RadioGroupIndex = 0;
            this.checkAscii.Size = new System.Drawing.Size(66, 19);
            this.checkAscii.TabIndex = 12;
            this.checkAscii.TabStop = false;
            // 
            // checkBinary
            // 
            this.checkBinary.Location = new System.Drawing.Point(102, 130);
            this.checkBinary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBinary.Name = StringTable.ReadString(34613);
            this.checkBinary.Properties.Caption = StringTable.ReadString(34626);
            this.checkBinary.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkBinary.Properties.RadioGroupIndex = 0;
            this.checkBinary.Size = new System.Drawing.Size(69, 19);
            this.checkBinary.TabIndex = 11;
            this.checkBinary.TabStop = false;
            // 
            // checkUseSsl
            // 
            this.checkUseSsl.Location = new System.Drawing.Point(355, 32);
            this.checkUseSsl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkUseSsl.Name = StringTable.ReadString(34639);
            this.checkUseSsl.Properties.Caption = StringTable.ReadString(34652);
            this.checkUseSsl.Size = new System.Drawing.Size(157, 19);
            this.checkUseSsl.TabIndex = 5;
            // 
            // checkPassive
            // 
            this.checkPassive.Location = new System.Drawing.Point(260, 32);
            this.checkPassive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkPassive.Name = StringTable.ReadString(34685);
            this.checkPassive.Properties.Caption = StringTable.ReadString(23154);
            this.checkPassive.Size = new System.Drawing.Size(90, 19);
            this.checkPassive.TabIndex = 4;
            // 
            // editServer
            // 
            this.editServer.TabStop = true;
            this.editServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editServer.Location = new System.Drawing.Point(95, 11);
            this.editServer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editServer.Name = StringTable.ReadString(34700);
            this.editServer.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.editServer.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editServer.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editServer.Size = new System.Drawing.Size(434, 20);
            this.editServer.TabIndex = 1;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(9, 132);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(74, 13);
            this.labelDirectory.TabIndex = 10;
            this.labelDirectory.Text = StringTable.ReadString(34713);
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(12, 34);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new System.Drawing.Size(45, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = StringTable.ReadString(34742);
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(12, 14);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(57, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(34761);
            // 
            // checkIncludeSubfolders
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(10, 166);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = StringTable.ReadString(31470);
            this.checkIncludeSubfolders.Properties.Caption = StringTable.ReadString(34287);
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 14;
            // 
            // FtpConnectionSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.editPort);
            this.Controls.Add(this.editPassword);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.editUserName);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.checkCompressed);
            this.Controls.Add(this.checkAscii);
            this.Controls.Add(this.checkBinary);
            this.Controls.Add(this.checkUseSsl);
            this.Controls.Add(this.checkPassive);
            this.Controls.Add(this.editServer);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(34784);
            this.Size = new System.Drawing.Size(545, 228);
            ((System.ComponentModel.ISupportInitialize)(this.editPort.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPassword.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editUserName.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCompressed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAscii.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBinary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseSsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPassive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editServer.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void UpdateUIFromSettings()
        {
            FTPDefineConnection settings = ActionSettings as FTPDefineConnection;
            CommonHelpers.SetValue(checkPassive, settings.passive);
            CommonHelpers.SetValue(editServer, settings.serverName);
            CommonHelpers.SetValue(editPort, settings.portNumber);
            CommonHelpers.SetValue(checkUseSsl, settings.useSsl);
            CommonHelpers.SetValue(editUserName, settings.userName);
            CommonHelpers.SetValue(editPassword, settings.passwordText);
            CommonHelpers.SetValue<FtpTransferMode>(new DevExpress.XtraEditors.CheckEdit[] { checkBinary, checkAscii, checkCompressed }, new FtpTransferMode[] {
                FtpTransferMode.Binary,
                FtpTransferMode.ASCII,
                FtpTransferMode.Compressed }, settings.transferMode);
            CommonHelpers.SetValue(checkIncludeSubfolders, settings.loggingEnabled);
        }

        public override void UpdateSettingsFromUI()
        {
            FTPDefineConnection settings = ActionSettings as FTPDefineConnection;
            settings.passive = CommonHelpers.GetValue(checkPassive);
            settings.serverName = CommonHelpers.GetValue(editServer);
            settings.portNumber = CommonHelpers.GetLength(editPort);
            settings.useSsl = CommonHelpers.GetValue(checkUseSsl);
            settings.userName = CommonHelpers.GetValue(editUserName);
            settings.passwordText = CommonHelpers.GetValue(editPassword);
            settings.transferMode = CommonHelpers.GetValue<FtpTransferMode>(new DevExpress.XtraEditors.CheckEdit[] { checkBinary, checkAscii, checkCompressed }, new FtpTransferMode[] {
                FtpTransferMode.Binary,
                FtpTransferMode.ASCII,
                FtpTransferMode.Compressed });
            settings.loggingEnabled = CommonHelpers.GetValue(checkIncludeSubfolders);
        }
    }
}
