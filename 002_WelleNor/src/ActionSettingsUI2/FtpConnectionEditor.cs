/*
 * A DevExpress user control for editing the proxy settings of an FTPDefineConnection action.
 * UpdateUIFromSettings copies the action's proxy fields into the editors, and UpdateSettingsFromUI
 * writes them back. Both methods cast ActionSettings with "as", so the host must set it to an
 * FTPDefineConnection before calling either one.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor.ActionSettingsUI;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    // class that defines the proxy settings UI for the FTP define connection action
    internal sealed class FtpConnectionEditor : ActionSettingsControl
    {
        private IContainer components;
        private CheckEdit ceUseProxy;
        private LabelControl connectionLabel;
        private PathPopupEditor ceProxyServer;
        private LabelControl labelNameHint;
        private PathPopupEditor ceProxyUsername;
        private LabelControl connectionSelectorLabel;
        private LabelControl labelProxyPassword;
        private PathPopupEditor ceProxyPassword;
        private LabelControl labelDirectory;
        private EnumComboBox cProxyType;
        private PathPopupEditor ceProxyPort;

        public FtpConnectionEditor()
        {
            // Creates every editor field, so it must run before either update method reads them.
            InitializeComponent();
        }

        public override string GetName()
        {
            return StringTable.ReadString(60732);
        }

        // update UI from data
        public override void UpdateUIFromSettings()
        {
            FTPDefineConnection action = ActionSettings as FTPDefineConnection;

            CommonHelpers.SetValue(ceUseProxy, action.useProxy);
            CommonHelpers.SetValue(ceProxyServer, action.proxyServerName);
            CommonHelpers.SetValue(ceProxyPort, action.proxyPortNumber);
            CommonHelpers.SetValue(ceProxyUsername, action.proxyUserName);
            CommonHelpers.SetValue(ceProxyPassword, action.proxyPasswordText);
            // The proxy type goes through the combo box's generic setter, typed as ProxyType, and
            // is read back the same way.
            cProxyType.SetValue<ProxyType>(action.proxyType);
        }

        // update data from UI
        public override void UpdateSettingsFromUI()
        {
            FTPDefineConnection action = ActionSettings as FTPDefineConnection;

            action.useProxy = CommonHelpers.GetValue(ceUseProxy);
            action.proxyServerName = CommonHelpers.GetValue(ceProxyServer);
            action.proxyPortNumber = CommonHelpers.GetLength(ceProxyPort);
            action.proxyUserName = CommonHelpers.GetValue(ceProxyUsername);
            action.proxyPasswordText = CommonHelpers.GetValue(ceProxyPassword);
            action.proxyType = cProxyType.GetValue<ProxyType>();
        }

        protected override void Dispose(bool disposing)
        {
            // The child components are released only on an explicit Dispose. base.Dispose runs on
            // both paths.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The editors stay inside BeginInit/EndInit and SuspendLayout/ResumeLayout while their
        /// properties are set, so layout runs once at the end. Tab order runs 0–10 from the
        /// use-proxy checkbox down to the proxy type.
        /// </summary>
        private void InitializeComponent()
        {
            ceProxyPort = new PathPopupEditor();
            cProxyType = new EnumComboBox();
            labelDirectory = new LabelControl();
            ceProxyPassword = new PathPopupEditor();
            labelProxyPassword = new LabelControl();
            ceProxyUsername = new PathPopupEditor();
            connectionSelectorLabel = new LabelControl();
            ceProxyServer = new PathPopupEditor();
            labelNameHint = new LabelControl();
            connectionLabel = new LabelControl();
            ceUseProxy = new CheckEdit();
            ((ISupportInitialize)(ceProxyPort.Settings)).BeginInit();
            ((ISupportInitialize)(cProxyType.Properties)).BeginInit();
            ((ISupportInitialize)(ceProxyPassword.Settings)).BeginInit();
            ((ISupportInitialize)(ceProxyUsername.Settings)).BeginInit();
            ((ISupportInitialize)(ceProxyServer.Settings)).BeginInit();
            ((ISupportInitialize)(ceUseProxy.Properties)).BeginInit();
            SuspendLayout();
            // 
            // ceProxyPort
            // 
            ceProxyPort.AllowDrop = true;
            ceProxyPort.Location = new Point(93, 67);
            ceProxyPort.Margin = new Padding(3, 2, 3, 2);
            ceProxyPort.Name = StringTable.ReadString(60761);
            ceProxyPort.Settings.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            ceProxyPort.Settings.SetFileFilter(FileFilterType.AllFiles);
            ceProxyPort.Settings.TextEditStyle = TextEditStyles.Standard;
            ceProxyPort.Size = new Size(135, 20);
            ceProxyPort.TabIndex = 4;
            // 
            // cProxyType
            // 
            cProxyType.Location = new Point(93, 151);
            cProxyType.Margin = new Padding(3, 2, 3, 2);
            cProxyType.Name = StringTable.ReadString(60780);
            cProxyType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            cProxyType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cProxyType.Size = new Size(112, 20);
            cProxyType.TabIndex = 10;
            // 
            // labelDirectory
            // 
            labelDirectory.Location = new Point(17, 154);
            labelDirectory.Margin = new Padding(3, 2, 3, 2);
            labelDirectory.Name = StringTable.ReadString(24541);
            labelDirectory.Size = new Size(28, 13);
            labelDirectory.TabIndex = 9;
            labelDirectory.Text = StringTable.ReadString(60799);
            // 
            // ceProxyPassword
            // 
            ceProxyPassword.AllowDrop = true;
            ceProxyPassword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ceProxyPassword.Location = new Point(93, 119);
            ceProxyPassword.Margin = new Padding(3, 2, 3, 2);
            ceProxyPassword.Name = StringTable.ReadString(60810);
            ceProxyPassword.Settings.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            ceProxyPassword.Settings.SetFileFilter(FileFilterType.AllFiles);
            ceProxyPassword.Settings.TextEditStyle = TextEditStyles.Standard;
            ceProxyPassword.Size = new Size(493, 20);
            ceProxyPassword.TabIndex = 8;
            // 
            // labelProxyPassword
            // 
            labelProxyPassword.Location = new Point(17, 121);
            labelProxyPassword.Margin = new Padding(3, 2, 3, 2);
            labelProxyPassword.Name = StringTable.ReadString(24835);
            labelProxyPassword.Size = new Size(50, 13);
            labelProxyPassword.TabIndex = 7;
            labelProxyPassword.Text = StringTable.ReadString(29487);
            // 
            // ceProxyUsername
            // 
            ceProxyUsername.AllowDrop = true;
            ceProxyUsername.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ceProxyUsername.Location = new Point(93, 96);
            ceProxyUsername.Margin = new Padding(3, 2, 3, 2);
            ceProxyUsername.Name = StringTable.ReadString(60837);
            ceProxyUsername.Settings.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            ceProxyUsername.Settings.SetFileFilter(FileFilterType.AllFiles);
            ceProxyUsername.Settings.TextEditStyle = TextEditStyles.Standard;
            ceProxyUsername.Size = new Size(493, 20);
            ceProxyUsername.TabIndex = 6;
            // 
            // connectionSelectorLabel
            // 
            connectionSelectorLabel.Location = new Point(17, 98);
            connectionSelectorLabel.Margin = new Padding(3, 2, 3, 2);
            connectionSelectorLabel.Name = StringTable.ReadString(24688);
            connectionSelectorLabel.Size = new Size(52, 13);
            connectionSelectorLabel.TabIndex = 5;
            connectionSelectorLabel.Text = StringTable.ReadString(34516);
            // 
            // ceProxyServer
            // 
            ceProxyServer.AllowDrop = true;
            ceProxyServer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ceProxyServer.Location = new Point(93, 45);
            ceProxyServer.Margin = new Padding(3, 2, 3, 2);
            ceProxyServer.Name = StringTable.ReadString(60864);
            ceProxyServer.Settings.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            ceProxyServer.Settings.SetFileFilter(FileFilterType.AllFiles);
            ceProxyServer.Settings.TextEditStyle = TextEditStyles.Standard;
            ceProxyServer.Size = new Size(493, 20);
            ceProxyServer.TabIndex = 2;
            // 
            // labelNameHint
            // 
            labelNameHint.Location = new Point(17, 70);
            labelNameHint.Margin = new Padding(3, 2, 3, 2);
            labelNameHint.Name = StringTable.ReadString(24394);
            labelNameHint.Size = new Size(24, 13);
            labelNameHint.TabIndex = 3;
            labelNameHint.Text = StringTable.ReadString(60887);
            // 
            // connectionLabel
            // 
            connectionLabel.Location = new Point(17, 47);
            connectionLabel.Margin = new Padding(3, 2, 3, 2);
            connectionLabel.Name = StringTable.ReadString(24017);
            connectionLabel.Size = new Size(36, 13);
            connectionLabel.TabIndex = 1;
            connectionLabel.Text = StringTable.ReadString(60898);
            // 
            // ceUseProxy
            // 
            ceUseProxy.Location = new Point(17, 11);
            ceUseProxy.Margin = new Padding(3, 2, 3, 2);
            ceUseProxy.Name = StringTable.ReadString(60913);
            ceUseProxy.Properties.Caption = StringTable.ReadString(60930);
            ceUseProxy.Size = new Size(237, 19);
            ceUseProxy.TabIndex = 0;
            // 
            // FtpConnectionEditor
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ceProxyPort);
            Controls.Add(cProxyType);
            Controls.Add(labelDirectory);
            Controls.Add(ceProxyPassword);
            Controls.Add(labelProxyPassword);
            Controls.Add(ceProxyUsername);
            Controls.Add(connectionSelectorLabel);
            Controls.Add(ceProxyServer);
            Controls.Add(labelNameHint);
            Controls.Add(connectionLabel);
            Controls.Add(ceUseProxy);
            Margin = new Padding(3, 2, 3, 2);
            Name = StringTable.ReadString(120833);
            Size = new Size(603, 193);
            ((ISupportInitialize)(ceProxyPort.Settings)).EndInit();
            ((ISupportInitialize)(cProxyType.Properties)).EndInit();
            ((ISupportInitialize)(ceProxyPassword.Settings)).EndInit();
            ((ISupportInitialize)(ceProxyUsername.Settings)).EndInit();
            ((ISupportInitialize)(ceProxyServer.Settings)).EndInit();
            ((ISupportInitialize)(ceUseProxy.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
