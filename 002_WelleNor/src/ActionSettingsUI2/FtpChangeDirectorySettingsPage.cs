namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the FTP change-directory step.
	/// </summary>
	internal sealed class FtpChangeDirectorySettingsPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl ftpConnectionIdLabel;
		private ActionComboBoxEdit ftpConnectionIdEdit;
		private DevExpress.XtraEditors.LabelControl remoteDirectoryLabel;
		private PathPopupEditor remoteDirectoryEdit;
		private DevExpress.XtraEditors.CheckEdit loggingEnabledEdit;

		public FtpChangeDirectorySettingsPage()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a FTPChangeDirectory; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.FTPChangeDirectory action = ActionSettings as WelleNor.Actions.FTPChangeDirectory;
			ftpConnectionIdEdit.SetValue(typeof(WelleNor.Actions.FTPDefineConnection), action.ftpConnectionId);
			remoteDirectoryEdit.Text = action.remoteDirectory;
			loggingEnabledEdit.Checked = action.loggingEnabled;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.FTPChangeDirectory action = ActionSettings as WelleNor.Actions.FTPChangeDirectory;
			action.ftpConnectionId = ftpConnectionIdEdit.GetValue();
			action.remoteDirectory = remoteDirectoryEdit.Text;
			action.loggingEnabled = loggingEnabledEdit.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ftpConnectionIdLabel = new DevExpress.XtraEditors.LabelControl();
			this.ftpConnectionIdEdit = new ActionComboBoxEdit();
			this.remoteDirectoryLabel = new DevExpress.XtraEditors.LabelControl();
			this.remoteDirectoryEdit = new PathPopupEditor();
			this.loggingEnabledEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.ftpConnectionIdEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.remoteDirectoryEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loggingEnabledEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.ftpConnectionIdLabel.Location = new System.Drawing.Point(12, 12);
			this.ftpConnectionIdLabel.Name = "ftpConnectionIdLabel";
			this.ftpConnectionIdLabel.TabIndex = 0;
			this.ftpConnectionIdLabel.Text = "FTP connection:";
			this.ftpConnectionIdEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ftpConnectionIdEdit.Location = new System.Drawing.Point(12, 30);
			this.ftpConnectionIdEdit.Name = "ftpConnectionIdEdit";
			this.ftpConnectionIdEdit.Size = new System.Drawing.Size(470, 20);
			this.ftpConnectionIdEdit.TabIndex = 1;
			this.remoteDirectoryLabel.Location = new System.Drawing.Point(12, 60);
			this.remoteDirectoryLabel.Name = "remoteDirectoryLabel";
			this.remoteDirectoryLabel.TabIndex = 2;
			this.remoteDirectoryLabel.Text = "Remote directory:";
			this.remoteDirectoryEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.remoteDirectoryEdit.Location = new System.Drawing.Point(12, 78);
			this.remoteDirectoryEdit.Name = "remoteDirectoryEdit";
			this.remoteDirectoryEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.remoteDirectoryEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.remoteDirectoryEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.remoteDirectoryEdit.Size = new System.Drawing.Size(470, 20);
			this.remoteDirectoryEdit.TabIndex = 3;
			this.loggingEnabledEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.loggingEnabledEdit.Location = new System.Drawing.Point(12, 108);
			this.loggingEnabledEdit.Name = "loggingEnabledEdit";
			this.loggingEnabledEdit.Properties.Caption = "Log the change";
			this.loggingEnabledEdit.Size = new System.Drawing.Size(470, 20);
			this.loggingEnabledEdit.TabIndex = 4;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ftpConnectionIdLabel);
			this.Controls.Add(this.ftpConnectionIdEdit);
			this.Controls.Add(this.remoteDirectoryLabel);
			this.Controls.Add(this.remoteDirectoryEdit);
			this.Controls.Add(this.loggingEnabledEdit);
			this.Name = "FtpChangeDirectorySettingsPage";
			this.Size = new System.Drawing.Size(494, 146);
			((System.ComponentModel.ISupportInitialize)(this.ftpConnectionIdEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.remoteDirectoryEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loggingEnabledEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
