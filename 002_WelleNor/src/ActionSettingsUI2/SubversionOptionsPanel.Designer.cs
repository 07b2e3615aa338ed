namespace WelleNor.ActionSettingsUI2 {
	partial class SubversionOptionsPanel {
    System.ComponentModel.IContainer components = null;
		protected override void Dispose (bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

		void InitializeComponent () {
			connectionLabel = new DevExpress.XtraEditors.LabelControl();
      txtUserName = new DevExpress.XtraEditors.TextEdit();
      labelNameHint = new DevExpress.XtraEditors.LabelControl();
      labelDirectory = new DevExpress.XtraEditors.LabelControl();
      txtPassword = new DevExpress.XtraEditors.TextEdit();
      txtCheckoutFolder = new DevExpress.XtraEditors.TextEdit();
      connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
      labelControl4 = new DevExpress.XtraEditors.LabelControl();
      labelControl5 = new DevExpress.XtraEditors.LabelControl();
      labelControl6 = new DevExpress.XtraEditors.LabelControl();
      labelControl7 = new DevExpress.XtraEditors.LabelControl();
      labelControl10 = new DevExpress.XtraEditors.LabelControl();
			cmdLogin = new PathPopupEditor();
      cmdRepoBrowse = new PathPopupEditor();
      cmdUpdateFolder = new PathPopupEditor();
      cmdCheckoutFolder = new PathPopupEditor();
      cmdRepoUpdate = new PathPopupEditor();
      chkCheckoutWithHead = new DevExpress.XtraEditors.CheckEdit();
      chkUsePreviousLoginCredentialsFromCache = new DevExpress.XtraEditors.CheckEdit();
      chkAddForceOptionInstead = new DevExpress.XtraEditors.CheckEdit();
      chkAddIgnoreExternalsOption = new DevExpress.XtraEditors.CheckEdit();
      checkRequireVersion = new DevExpress.XtraEditors.CheckEdit();
      scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
      chkLogInToServerBeforeOperation = new DevExpress.XtraEditors.CheckEdit();
      ((System.ComponentModel.ISupportInitialize)(txtUserName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtPassword.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtCheckoutFolder.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(((System.ComponentModel.ISupportInitialize)(cmdLogin.Settings)))).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(((System.ComponentModel.ISupportInitialize)(cmdRepoBrowse.Settings)))).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(((System.ComponentModel.ISupportInitialize)(cmdUpdateFolder.Settings)))).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(((System.ComponentModel.ISupportInitialize)(cmdCheckoutFolder.Settings)))).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(((System.ComponentModel.ISupportInitialize)(cmdRepoUpdate.Settings)))).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(chkCheckoutWithHead.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(chkUsePreviousLoginCredentialsFromCache.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(chkAddForceOptionInstead.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(chkAddIgnoreExternalsOption.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(checkRequireVersion.Properties)).BeginInit();
      scrollableControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(chkLogInToServerBeforeOperation.Properties)).BeginInit();
      SuspendLayout();
			// 
			// connectionLabel
			// 
			connectionLabel.Location = new System.Drawing.Point(15, 15);
			connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			connectionLabel.Name = "lblUserName";
			connectionLabel.Size = new System.Drawing.Size(79, 13);
			connectionLabel.TabIndex = 0;
			connectionLabel.Text = "Username :";
			// 
      // txtUserName
			// 
			txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			txtUserName.Location = new System.Drawing.Point(15, 33);
			txtUserName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			txtUserName.Name = "txtUserName";
			txtUserName.Size = new System.Drawing.Size(602, 20);
			txtUserName.TabIndex = 1;
			// 
			// labelNameHint
			// 
			labelNameHint.Location = new System.Drawing.Point(17, 107);
			labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			labelNameHint.Name = "lblPassword";
			labelNameHint.Size = new System.Drawing.Size(53, 13);
			labelNameHint.TabIndex = 3;
			labelNameHint.Text = "Password :";
			// 
			// labelDirectory
			// 
			labelDirectory.Location = new System.Drawing.Point(17, 128);
			labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			labelDirectory.Name = "lblRepoUrl";
			labelDirectory.Size = new System.Drawing.Size(50, 13);
			labelDirectory.TabIndex = 5;
			labelDirectory.Text = "Repo Url :";
			// 
			// txtPassword
			// 
			txtPassword.Location = new System.Drawing.Point(116, 102);
			txtPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			txtPassword.Name = "txtPassword";
			txtPassword.Size = new System.Drawing.Size(219, 20);
			txtPassword.TabIndex = 4;
			// 
			// txtCheckoutFolder
			// 
			txtCheckoutFolder.Location = new System.Drawing.Point(116, 125);
			txtCheckoutFolder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			txtCheckoutFolder.Name = "txtCheckoutFolder";
			txtCheckoutFolder.Properties.ReadOnly = true;
			txtCheckoutFolder.Size = new System.Drawing.Size(219, 20);
			txtCheckoutFolder.TabIndex = 6;
			// 
			// connectionSelectorLabel
			// 
			connectionSelectorLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			connectionSelectorLabel.Location = new System.Drawing.Point(18, 75);
			connectionSelectorLabel.Name = "labelControl3";
			connectionSelectorLabel.Size = new System.Drawing.Size(266, 13);
			connectionSelectorLabel.TabIndex = 2;
			connectionSelectorLabel.Text = "Log-In Credentials for SVN Server Authentication";
			// 
			// labelControl4
			// 
			labelControl4.Location = new System.Drawing.Point(15, 349);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new System.Drawing.Size(47, 13);
			labelControl4.TabIndex = 15;
			labelControl4.Text = "Comment";
			// 
			// labelControl5
			// 
			labelControl5.Location = new System.Drawing.Point(15, 302);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new System.Drawing.Size(82, 13);
			labelControl5.TabIndex = 13;
			labelControl5.Text = "Add Externals Is";
			// 
			// labelControl6
			// 
			labelControl6.Location = new System.Drawing.Point(15, 253);
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new System.Drawing.Size(77, 13);
			labelControl6.TabIndex = 11;
			labelControl6.Text = "Files To Add Is";
			// 
			// labelControl7
			// 
			labelControl7.Location = new System.Drawing.Point(15, 207);
			labelControl7.Name = "labelControl7";
			labelControl7.Size = new System.Drawing.Size(71, 13);
			labelControl7.TabIndex = 9;
			labelControl7.Text = "Commit Type";
			// 
			// labelControl10
			// 
			labelControl10.Location = new System.Drawing.Point(15, 159);
			labelControl10.Name = "labelControl10";
			labelControl10.Size = new System.Drawing.Size(51, 13);
			labelControl10.TabIndex = 7;
			labelControl10.Text = "SVN Exe :";
			// 
			// cmdLogin
			// 
			cmdLogin.AllowDrop = true;
			cmdLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			cmdLogin.Location = new System.Drawing.Point(15, 368);
			cmdLogin.Name = "cmdLogin";
			cmdLogin.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			cmdLogin.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			cmdLogin.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			cmdLogin.Size = new System.Drawing.Size(602, 20);
			cmdLogin.TabIndex = 16;
			// 
			// cmdRepoBrowse
			// 
			cmdRepoBrowse.AllowDrop = true;
			cmdRepoBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			cmdRepoBrowse.Location = new System.Drawing.Point(15, 321);
			cmdRepoBrowse.Name = "cmdRepoBrowse";
			cmdRepoBrowse.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			cmdRepoBrowse.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			cmdRepoBrowse.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			cmdRepoBrowse.Size = new System.Drawing.Size(602, 20);
			cmdRepoBrowse.TabIndex = 14;
			// 
			// cmdUpdateFolder
			// 
			cmdUpdateFolder.AllowDrop = true;
			cmdUpdateFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			cmdUpdateFolder.Location = new System.Drawing.Point(15, 272);
			cmdUpdateFolder.Name = "cmdUpdateFolder";
			cmdUpdateFolder.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			cmdUpdateFolder.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			cmdUpdateFolder.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			cmdUpdateFolder.Size = new System.Drawing.Size(602, 20);
			cmdUpdateFolder.TabIndex = 12;
			// 
			// cmdCheckoutFolder
			// 
			cmdCheckoutFolder.AllowDrop = true;
			cmdCheckoutFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			cmdCheckoutFolder.Location = new System.Drawing.Point(15, 226);
			cmdCheckoutFolder.Name = "cmdCheckoutFolder";
			cmdCheckoutFolder.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			cmdCheckoutFolder.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			cmdCheckoutFolder.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			cmdCheckoutFolder.Size = new System.Drawing.Size(602, 20);
			cmdCheckoutFolder.TabIndex = 10;
			// 
			// cmdRepoUpdate
			// 
			cmdRepoUpdate.AllowDrop = true;
			cmdRepoUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			cmdRepoUpdate.Location = new System.Drawing.Point(15, 178);
			cmdRepoUpdate.Name = "cmdRepoUpdate";
			cmdRepoUpdate.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			cmdRepoUpdate.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			cmdRepoUpdate.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			cmdRepoUpdate.Size = new System.Drawing.Size(602, 20);
			cmdRepoUpdate.TabIndex = 8;
			// 
			// chkCheckoutWithHead
			// 
			chkCheckoutWithHead.Location = new System.Drawing.Point(15, 523);
			chkCheckoutWithHead.Name = "chkCheckoutWithHead";
			chkCheckoutWithHead.Properties.Caption = "Update With HEAD Revision When Checking Out From Repository";
			chkCheckoutWithHead.Size = new System.Drawing.Size(467, 19);
			chkCheckoutWithHead.TabIndex = 22;
			// 
			// chkUsePreviousLoginCredentialsFromCache
			// 
			chkUsePreviousLoginCredentialsFromCache.Location = new System.Drawing.Point(15, 498);
			chkUsePreviousLoginCredentialsFromCache.Name = "chkUsePreviousLoginCredentialsFromCache";
			chkUsePreviousLoginCredentialsFromCache.Properties.Caption = "Use Previous Login Credentials Stored In Client\'s Disk Cache";
			chkUsePreviousLoginCredentialsFromCache.Size = new System.Drawing.Size(467, 19);
			chkUsePreviousLoginCredentialsFromCache.TabIndex = 21;
			// 
			// chkAddForceOptionInstead
			// 
			chkAddForceOptionInstead.Location = new System.Drawing.Point(15, 448);
			chkAddForceOptionInstead.Name = "chkAddForceOptionInstead";
			chkAddForceOptionInstead.Properties.Caption = "Add Force Option Instead";
			chkAddForceOptionInstead.Size = new System.Drawing.Size(467, 19);
			chkAddForceOptionInstead.TabIndex = 19;
			// 
			// chkAddIgnoreExternalsOption
			// 
			chkAddIgnoreExternalsOption.Location = new System.Drawing.Point(15, 473);
			chkAddIgnoreExternalsOption.Name = "chkAddIgnoreExternalsOption";
			chkAddIgnoreExternalsOption.Properties.Caption = "Add Ignore Externals Option";
			chkAddIgnoreExternalsOption.Size = new System.Drawing.Size(467, 19);
			chkAddIgnoreExternalsOption.TabIndex = 20;
			// 
			// checkRequireVersion
			// 
			checkRequireVersion.Location = new System.Drawing.Point(15, 423);
			checkRequireVersion.Name = "chkUseSsh";
			checkRequireVersion.Properties.Caption = "Connect With SSH";
			checkRequireVersion.Size = new System.Drawing.Size(467, 19);
			checkRequireVersion.TabIndex = 18;
			// 
			// scrollableControl
			// 
			scrollableControl.Controls.Add(chkLogInToServerBeforeOperation);
			scrollableControl.Controls.Add(txtUserName);
			scrollableControl.Controls.Add(labelControl4);
			scrollableControl.Controls.Add(connectionLabel);
			scrollableControl.Controls.Add(labelControl5);
			scrollableControl.Controls.Add(labelNameHint);
			scrollableControl.Controls.Add(labelControl6);
			scrollableControl.Controls.Add(labelDirectory);
			scrollableControl.Controls.Add(labelControl7);
			scrollableControl.Controls.Add(txtPassword);
			scrollableControl.Controls.Add(labelControl10);
			scrollableControl.Controls.Add(cmdLogin);
			scrollableControl.Controls.Add(txtCheckoutFolder);
			scrollableControl.Controls.Add(cmdRepoBrowse);
			scrollableControl.Controls.Add(cmdUpdateFolder);
			scrollableControl.Controls.Add(connectionSelectorLabel);
			scrollableControl.Controls.Add(cmdCheckoutFolder);
			scrollableControl.Controls.Add(checkRequireVersion);
			scrollableControl.Controls.Add(cmdRepoUpdate);
			scrollableControl.Controls.Add(chkAddIgnoreExternalsOption);
			scrollableControl.Controls.Add(chkCheckoutWithHead);
			scrollableControl.Controls.Add(chkAddForceOptionInstead);
			scrollableControl.Controls.Add(chkUsePreviousLoginCredentialsFromCache);
			scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
			scrollableControl.Location = new System.Drawing.Point(0, 0);
			scrollableControl.Name = "return_value";
			scrollableControl.Size = new System.Drawing.Size(633, 556);
			scrollableControl.TabIndex = 0;
			// 
			// chkLogInToServerBeforeOperation
			// 
			chkLogInToServerBeforeOperation.Location = new System.Drawing.Point(16, 398);
			chkLogInToServerBeforeOperation.Name = "chkLogInToServerBeforeOperation";
			chkLogInToServerBeforeOperation.Properties.Caption = "Log-In To Server Before Operation";
			chkLogInToServerBeforeOperation.Size = new System.Drawing.Size(467, 19);
			chkLogInToServerBeforeOperation.TabIndex = 17;
			// 
			// SubversionOptionsPanel
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			Controls.Add(scrollableControl);
			Name = StringTable.ReadString(64294);
			Size = new System.Drawing.Size(633, 556);
			((System.ComponentModel.ISupportInitialize)(txtUserName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtCheckoutFolder.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(((System.ComponentModel.ISupportInitialize)(cmdLogin.Settings)))).EndInit();
      ((System.ComponentModel.ISupportInitialize)(((System.ComponentModel.ISupportInitialize)(cmdRepoBrowse.Settings)))).EndInit();
      ((System.ComponentModel.ISupportInitialize)(((System.ComponentModel.ISupportInitialize)(cmdUpdateFolder.Settings)))).EndInit();
      ((System.ComponentModel.ISupportInitialize)(((System.ComponentModel.ISupportInitialize)(cmdCheckoutFolder.Settings)))).EndInit();
      ((System.ComponentModel.ISupportInitialize)(((System.ComponentModel.ISupportInitialize)(cmdRepoUpdate.Settings)))).EndInit();
      ((System.ComponentModel.ISupportInitialize)(chkCheckoutWithHead.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(chkUsePreviousLoginCredentialsFromCache.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(chkAddForceOptionInstead.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(chkAddIgnoreExternalsOption.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(checkRequireVersion.Properties)).EndInit();
      scrollableControl.ResumeLayout(false);
      scrollableControl.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(chkLogInToServerBeforeOperation.Properties)).EndInit();
      ResumeLayout(false);
		}
		#endregion

    private DevExpress.XtraEditors.LabelControl connectionLabel;
    private DevExpress.XtraEditors.TextEdit txtUserName;
    private DevExpress.XtraEditors.LabelControl labelNameHint;
    private DevExpress.XtraEditors.LabelControl labelDirectory;
    private DevExpress.XtraEditors.TextEdit txtPassword;
    private DevExpress.XtraEditors.TextEdit txtCheckoutFolder;
    private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private PathPopupEditor cmdLogin;
    private PathPopupEditor cmdRepoBrowse;
    private PathPopupEditor cmdUpdateFolder;
    private PathPopupEditor cmdCheckoutFolder;
    private PathPopupEditor cmdRepoUpdate;
    private DevExpress.XtraEditors.CheckEdit chkCheckoutWithHead;
    private DevExpress.XtraEditors.CheckEdit chkUsePreviousLoginCredentialsFromCache;
    private DevExpress.XtraEditors.CheckEdit chkAddForceOptionInstead;
    private DevExpress.XtraEditors.CheckEdit chkAddIgnoreExternalsOption;
    private DevExpress.XtraEditors.CheckEdit checkRequireVersion;
    private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
    private DevExpress.XtraEditors.CheckEdit chkLogInToServerBeforeOperation;
  }
}
