/*
 * Binds a settings panel to a WelleNor.Actions.SFTPDefineConnection object: UpdateUIFromSettings
 * copies each stored field into its editor, and UpdateSettingsFromUI copies the editors back, both
 * through CommonHelpers. Both methods read the same ActionSettings object and use the same
 * control-to-field pairs in each direction, so a load followed by a save keeps each value with its
 * own field.
 */
namespace WelleNor.ActionSettingsUI2
{
	internal sealed class SftpConnectionPanel : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private PathPopupEditor serverHost;
		private DevExpress.XtraEditors.LabelControl labelNameHint;
		private PathPopupEditor loginUsername;
		private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
		private PathPopupEditor loginPassword;
		private PathPopupEditor serverFingerprint;
		private DevExpress.XtraEditors.LabelControl labelDirectory;
		private DevExpress.XtraEditors.LabelControl labelAuthentication;
		/// <summary>
		/// Shares RadioGroupIndex 0 with tick_UsePrivateKeyAuthentication, so DevExpress keeps at
		/// most one of the two checked.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit tick_UsePasswordAuthentication;
		private PathPopupEditor privateKeyPath;
		private DevExpress.XtraEditors.CheckEdit tick_UsePrivateKeyAuthentication;
		private DevExpress.XtraEditors.LabelControl labelPort;
		private PathPopupEditor portNumber;
		private CenteredLabel hintLabel;
		private DevExpress.XtraEditors.CheckEdit ftpPortEnabled;
		/// <summary>
		/// Shows and edits the action's timeout value, not a port; ftpPortEnabled carries the
		/// matching useTimeout flag.
		/// </summary>
		private PathPopupEditor ftpPort;
		public SftpConnectionPanel()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each editor's settings object is wrapped in BeginInit/EndInit, and layout is suspended,
		/// so property changes are applied once at the end instead of after each assignment.
		/// </summary>
		private void InitializeComponent()
		{
			this.ftpPort = new PathPopupEditor();
			this.ftpPortEnabled = new DevExpress.XtraEditors.CheckEdit();
			this.hintLabel = new CenteredLabel();
			this.portNumber = new PathPopupEditor();
			this.tick_UsePrivateKeyAuthentication = new DevExpress.XtraEditors.CheckEdit();
			this.tick_UsePasswordAuthentication = new DevExpress.XtraEditors.CheckEdit();
			this.serverFingerprint = new PathPopupEditor();
			this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
			this.privateKeyPath = new PathPopupEditor();
			this.loginPassword = new PathPopupEditor();
			this.labelAuthentication = new DevExpress.XtraEditors.LabelControl();
			this.loginUsername = new PathPopupEditor();
			this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
			this.serverHost = new PathPopupEditor();
			this.labelPort = new DevExpress.XtraEditors.LabelControl();
			this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.ftpPort.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ftpPortEnabled.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.portNumber.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tick_UsePrivateKeyAuthentication.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tick_UsePasswordAuthentication.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.serverFingerprint.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.privateKeyPath.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loginPassword.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loginUsername.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.serverHost.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ftpPort
			// 
			this.ftpPort.TabStop = true;
			this.ftpPort.Location = new System.Drawing.Point(376, 35);
			this.ftpPort.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ftpPort.Name = "ftpPort";
			this.ftpPort.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
			this.ftpPort.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.ftpPort.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.ftpPort.Size = new System.Drawing.Size(111, 20);
			this.ftpPort.TabIndex = 19;
			// 
			// ftpPortEnabled
			// 
			this.ftpPortEnabled.Location = new System.Drawing.Point(263, 35);
			this.ftpPortEnabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ftpPortEnabled.Name = "ftpPortEnabled";
			this.ftpPortEnabled.Properties.Caption = "port";
			this.ftpPortEnabled.Size = new System.Drawing.Size(108, 19);
			this.ftpPortEnabled.TabIndex = 18;
			// 
			// hintLabel
			// 
			this.hintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.hintLabel.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
			this.hintLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.hintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.hintLabel.Location = new System.Drawing.Point(567, 73);
			this.hintLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.hintLabel.Name = "hintLabel";
			this.hintLabel.Size = new System.Drawing.Size(64, 11);
			this.hintLabel.TabIndex = 8;
			this.hintLabel.Text = StringTable.ReadString(47218);
			// 
			// portNumber
			// 
			this.portNumber.TabStop = true;
			this.portNumber.Location = new System.Drawing.Point(95, 34);
			this.portNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.portNumber.Name = "portNumber";
			this.portNumber.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
			this.portNumber.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.portNumber.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.portNumber.Size = new System.Drawing.Size(141, 20);
			this.portNumber.TabIndex = 3;
			// 
			// tick_UsePrivateKeyAuthentication
			// 
			this.tick_UsePrivateKeyAuthentication.Location = new System.Drawing.Point(23, 206);
			this.tick_UsePrivateKeyAuthentication.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tick_UsePrivateKeyAuthentication.Name = "tick_UsePrivateKeyAuthentication";
			this.tick_UsePrivateKeyAuthentication.Properties.Caption = "use Private Key authentication";
			this.tick_UsePrivateKeyAuthentication.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.tick_UsePrivateKeyAuthentication.Properties.RadioGroupIndex = 0;
			this.tick_UsePrivateKeyAuthentication.Size = new System.Drawing.Size(93, 19);
			this.tick_UsePrivateKeyAuthentication.TabIndex = 15;
			this.tick_UsePrivateKeyAuthentication.TabStop = false;
			// 
			// tick_UsePasswordAuthentication
			// 
			this.tick_UsePasswordAuthentication.Location = new System.Drawing.Point(23, 180);
			this.tick_UsePasswordAuthentication.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tick_UsePasswordAuthentication.Name = "tick_UsePasswordAuthentication";
			this.tick_UsePasswordAuthentication.Properties.Caption = "use Password authentication";
			this.tick_UsePasswordAuthentication.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.tick_UsePasswordAuthentication.Properties.RadioGroupIndex = 0;
			this.tick_UsePasswordAuthentication.Size = new System.Drawing.Size(93, 19);
			this.tick_UsePasswordAuthentication.TabIndex = 13;
			this.tick_UsePasswordAuthentication.TabStop = false;
			// 
			// serverFingerprint
			// 
			this.serverFingerprint.TabStop = true;
			this.serverFingerprint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.serverFingerprint.Location = new System.Drawing.Point(14, 89);
			this.serverFingerprint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.serverFingerprint.Name = "serverFingerprint";
			this.serverFingerprint.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
			this.serverFingerprint.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.serverFingerprint.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.serverFingerprint.Size = new System.Drawing.Size(617, 20);
			this.serverFingerprint.TabIndex = 9;
			// 
			// labelDirectory
			// 
			this.labelDirectory.Location = new System.Drawing.Point(15, 72);
			this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelDirectory.Name = "labelDirectory";
			this.labelDirectory.Size = new System.Drawing.Size(91, 13);
			this.labelDirectory.TabIndex = 7;
			this.labelDirectory.Text = StringTable.ReadString(47359);
			// 
			// privateKeyPath
			// 
			this.privateKeyPath.TabStop = true;
			this.privateKeyPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.privateKeyPath.Location = new System.Drawing.Point(125, 206);
			this.privateKeyPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.privateKeyPath.Name = "privateKeyPath";
			this.privateKeyPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
			this.privateKeyPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.privateKeyPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.privateKeyPath.Size = new System.Drawing.Size(506, 20);
			this.privateKeyPath.TabIndex = 16;
			// 
			// loginPassword
			// 
			this.loginPassword.TabStop = true;
			this.loginPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.loginPassword.Location = new System.Drawing.Point(125, 179);
			this.loginPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.loginPassword.Name = "loginPassword";
			this.loginPassword.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
			this.loginPassword.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.loginPassword.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.loginPassword.Size = new System.Drawing.Size(506, 20);
			this.loginPassword.TabIndex = 14;
			// 
			// labelAuthentication
			// 
			this.labelAuthentication.Location = new System.Drawing.Point(14, 161);
			this.labelAuthentication.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelAuthentication.Name = "labelAuthentication";
			this.labelAuthentication.Size = new System.Drawing.Size(103, 13);
			this.labelAuthentication.TabIndex = 12;
			this.labelAuthentication.Text = StringTable.ReadString(47427);
			// 
			// loginUsername
			// 
			this.loginUsername.TabStop = true;
			this.loginUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.loginUsername.Location = new System.Drawing.Point(125, 121);
			this.loginUsername.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.loginUsername.Name = "loginUsername";
			this.loginUsername.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
			this.loginUsername.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.loginUsername.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.loginUsername.Size = new System.Drawing.Size(506, 20);
			this.loginUsername.TabIndex = 11;
			// 
			// connectionSelectorLabel
			// 
			this.connectionSelectorLabel.Location = new System.Drawing.Point(25, 124);
			this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionSelectorLabel.Name = "connectionSelectorLabel";
			this.connectionSelectorLabel.Size = new System.Drawing.Size(52, 13);
			this.connectionSelectorLabel.TabIndex = 10;
			this.connectionSelectorLabel.Text = "User Name";
			// 
			// serverHost
			// 
			this.serverHost.TabStop = true;
			this.serverHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.serverHost.Location = new System.Drawing.Point(95, 11);
			this.serverHost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.serverHost.Name = "serverHost";
			this.serverHost.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
			this.serverHost.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.serverHost.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.serverHost.Size = new System.Drawing.Size(536, 20);
			this.serverHost.TabIndex = 1;
			// 
			// labelPort
			// 
			this.labelPort.Location = new System.Drawing.Point(495, 37);
			this.labelPort.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelPort.Name = "labelPort";
			this.labelPort.Size = new System.Drawing.Size(55, 13);
			this.labelPort.TabIndex = 6;
			this.labelPort.Text = "FTP port (#)";
			// 
			// labelNameHint
			// 
			this.labelNameHint.Location = new System.Drawing.Point(14, 37);
			this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelNameHint.Name = "labelNameHint";
			this.labelNameHint.Size = new System.Drawing.Size(45, 13);
			this.labelNameHint.TabIndex = 2;
			this.labelNameHint.Text = "SFTP Site";
			// 
			// connectionLabel
			// 
			this.connectionLabel.Location = new System.Drawing.Point(14, 14);
			this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionLabel.Name = "connectionLabel";
			this.connectionLabel.Size = new System.Drawing.Size(57, 13);
			this.connectionLabel.TabIndex = 0;
			this.connectionLabel.Text = "leave blank:";
			// 
			// checkIncludeSubfolders
			// 
			this.checkIncludeSubfolders.Location = new System.Drawing.Point(14, 251);
			this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkIncludeSubfolders.Name = "checkIncludeSubfolders";
			this.checkIncludeSubfolders.Properties.Caption = "When using private key file authentication, you will also need to enter a usernam" +
    "e and password.  The username and password may be blank.";
			this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
			this.checkIncludeSubfolders.TabIndex = 17;
			// 
			// SftpConnectionPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ftpPort);
			this.Controls.Add(this.ftpPortEnabled);
			this.Controls.Add(this.hintLabel);
			this.Controls.Add(this.portNumber);
			this.Controls.Add(this.tick_UsePrivateKeyAuthentication);
			this.Controls.Add(this.tick_UsePasswordAuthentication);
			this.Controls.Add(this.serverFingerprint);
			this.Controls.Add(this.labelDirectory);
			this.Controls.Add(this.privateKeyPath);
			this.Controls.Add(this.loginPassword);
			this.Controls.Add(this.labelAuthentication);
			this.Controls.Add(this.loginUsername);
			this.Controls.Add(this.connectionSelectorLabel);
			this.Controls.Add(this.serverHost);
			this.Controls.Add(this.labelPort);
			this.Controls.Add(this.labelNameHint);
			this.Controls.Add(this.connectionLabel);
			this.Controls.Add(this.checkIncludeSubfolders);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "SftpConnectionPanel";
			this.Size = new System.Drawing.Size(651, 305);
			((System.ComponentModel.ISupportInitialize)(this.ftpPort.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ftpPortEnabled.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.portNumber.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tick_UsePrivateKeyAuthentication.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tick_UsePasswordAuthentication.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.serverFingerprint.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.privateKeyPath.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loginPassword.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loginUsername.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.serverHost.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be an SFTPDefineConnection; with `as`, any other type yields
			// null and the first field access below throws NullReferenceException.
			WelleNor.Actions.SFTPDefineConnection actionSettings = this.ActionSettings as WelleNor.Actions.SFTPDefineConnection;
			CommonHelpers.SetValue(this.serverHost, actionSettings.serverHost);
			CommonHelpers.SetValue(this.portNumber, actionSettings.portNumber);
			CommonHelpers.SetValue(this.loginUsername, actionSettings.loginUsername);
			CommonHelpers.SetValue(this.loginPassword, actionSettings.loginPassword);
			CommonHelpers.SetValue(this.checkIncludeSubfolders, actionSettings.loggingEnabled);
			CommonHelpers.SetValue(this.serverFingerprint, actionSettings.serverFingerprint);
			CommonHelpers.SetValue(this.privateKeyPath, actionSettings.privateKeyPath);
			// The editor holds text, so the stored timeout is turned into a string before it is
			// shown.
			CommonHelpers.SetValue(this.ftpPort, System.Convert.ToString(actionSettings.timeout));
			CommonHelpers.SetValue(this.ftpPortEnabled, actionSettings.useTimeout);
			// Checks and modes are parallel arrays: the check at index i stands for the mode at
			// index i. UpdateSettingsFromUI uses the same order, so reordering one array without
			// the other swaps the two authentication modes.
			CommonHelpers.SetValue(new DevExpress.XtraEditors.CheckEdit[]
	        {
	            this.tick_UsePasswordAuthentication,
	            this.tick_UsePrivateKeyAuthentication
	        }, new WelleNor.Actions.SFTPAuthenticationMode[]
	        {
	            WelleNor.Actions.SFTPAuthenticationMode.UsingPassword,
	            WelleNor.Actions.SFTPAuthenticationMode.UsingPrivateKey
	        }, actionSettings.authMode);
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.SFTPDefineConnection actionSettings = this.ActionSettings as WelleNor.Actions.SFTPDefineConnection;
			actionSettings.serverHost = CommonHelpers.GetValue(this.serverHost);
			actionSettings.portNumber = CommonHelpers.GetLength(this.portNumber);
			actionSettings.loginUsername = CommonHelpers.GetValue(this.loginUsername);
			actionSettings.loginPassword = CommonHelpers.GetValue(this.loginPassword);
			// This check stores the loggingEnabled flag.
			actionSettings.loggingEnabled = CommonHelpers.GetValue(this.checkIncludeSubfolders);
			actionSettings.serverFingerprint = CommonHelpers.GetValue(this.serverFingerprint);
			actionSettings.privateKeyPath = CommonHelpers.GetValue(this.privateKeyPath);
			// The timeout comes back from the same editor that UpdateUIFromSettings filled with
			// Convert.ToString of it.
			actionSettings.timeout = CommonHelpers.GetValue(this.ftpPort);
			actionSettings.useTimeout = CommonHelpers.GetValue(this.ftpPortEnabled);
			actionSettings.authMode = CommonHelpers.GetValue(new DevExpress.XtraEditors.CheckEdit[]
	        {
	            this.tick_UsePasswordAuthentication,
	            this.tick_UsePrivateKeyAuthentication
	        }, new WelleNor.Actions.SFTPAuthenticationMode[]
	        {
	            WelleNor.Actions.SFTPAuthenticationMode.UsingPassword,
	            WelleNor.Actions.SFTPAuthenticationMode.UsingPrivateKey
	        });
		}
	}
}
