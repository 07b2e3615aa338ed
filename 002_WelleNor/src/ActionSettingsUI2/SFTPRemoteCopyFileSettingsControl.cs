namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the SFTP remote copy step.
	/// </summary>
	internal sealed class SFTPRemoteCopyFileSettingsControl : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl sftpConnectionIdLabel;
		private ActionComboBoxEdit sftpConnectionIdEdit;
		private DevExpress.XtraEditors.LabelControl oldFilePathLabel;
		private PathPopupEditor oldFilePathEdit;
		private DevExpress.XtraEditors.LabelControl newFilePathLabel;
		private PathPopupEditor newFilePathEdit;
		private DevExpress.XtraEditors.CheckEdit loggingEnabledEdit;

		public SFTPRemoteCopyFileSettingsControl()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a SFTPRemoteCopyFile; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.SFTPRemoteCopyFile action = ActionSettings as WelleNor.Actions.SFTPRemoteCopyFile;
			sftpConnectionIdEdit.SetValue(typeof(WelleNor.Actions.SFTPDefineConnection), action.sftpConnectionId);
			oldFilePathEdit.Text = action.oldFilePath;
			newFilePathEdit.Text = action.newFilePath;
			loggingEnabledEdit.Checked = action.loggingEnabled;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.SFTPRemoteCopyFile action = ActionSettings as WelleNor.Actions.SFTPRemoteCopyFile;
			action.sftpConnectionId = sftpConnectionIdEdit.GetValue();
			action.oldFilePath = oldFilePathEdit.Text;
			action.newFilePath = newFilePathEdit.Text;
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
			this.sftpConnectionIdLabel = new DevExpress.XtraEditors.LabelControl();
			this.sftpConnectionIdEdit = new ActionComboBoxEdit();
			this.oldFilePathLabel = new DevExpress.XtraEditors.LabelControl();
			this.oldFilePathEdit = new PathPopupEditor();
			this.newFilePathLabel = new DevExpress.XtraEditors.LabelControl();
			this.newFilePathEdit = new PathPopupEditor();
			this.loggingEnabledEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.sftpConnectionIdEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.oldFilePathEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.newFilePathEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loggingEnabledEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.sftpConnectionIdLabel.Location = new System.Drawing.Point(12, 12);
			this.sftpConnectionIdLabel.Name = "sftpConnectionIdLabel";
			this.sftpConnectionIdLabel.TabIndex = 0;
			this.sftpConnectionIdLabel.Text = "SFTP connection:";
			this.sftpConnectionIdEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.sftpConnectionIdEdit.Location = new System.Drawing.Point(12, 30);
			this.sftpConnectionIdEdit.Name = "sftpConnectionIdEdit";
			this.sftpConnectionIdEdit.Size = new System.Drawing.Size(470, 20);
			this.sftpConnectionIdEdit.TabIndex = 1;
			this.oldFilePathLabel.Location = new System.Drawing.Point(12, 60);
			this.oldFilePathLabel.Name = "oldFilePathLabel";
			this.oldFilePathLabel.TabIndex = 2;
			this.oldFilePathLabel.Text = "Remote file:";
			this.oldFilePathEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.oldFilePathEdit.Location = new System.Drawing.Point(12, 78);
			this.oldFilePathEdit.Name = "oldFilePathEdit";
			this.oldFilePathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.oldFilePathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.oldFilePathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.oldFilePathEdit.Size = new System.Drawing.Size(470, 20);
			this.oldFilePathEdit.TabIndex = 3;
			this.newFilePathLabel.Location = new System.Drawing.Point(12, 108);
			this.newFilePathLabel.Name = "newFilePathLabel";
			this.newFilePathLabel.TabIndex = 4;
			this.newFilePathLabel.Text = "Copy to:";
			this.newFilePathEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.newFilePathEdit.Location = new System.Drawing.Point(12, 126);
			this.newFilePathEdit.Name = "newFilePathEdit";
			this.newFilePathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.newFilePathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.newFilePathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.newFilePathEdit.Size = new System.Drawing.Size(470, 20);
			this.newFilePathEdit.TabIndex = 5;
			this.loggingEnabledEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.loggingEnabledEdit.Location = new System.Drawing.Point(12, 156);
			this.loggingEnabledEdit.Name = "loggingEnabledEdit";
			this.loggingEnabledEdit.Properties.Caption = "Log the copy";
			this.loggingEnabledEdit.Size = new System.Drawing.Size(470, 20);
			this.loggingEnabledEdit.TabIndex = 6;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.sftpConnectionIdLabel);
			this.Controls.Add(this.sftpConnectionIdEdit);
			this.Controls.Add(this.oldFilePathLabel);
			this.Controls.Add(this.oldFilePathEdit);
			this.Controls.Add(this.newFilePathLabel);
			this.Controls.Add(this.newFilePathEdit);
			this.Controls.Add(this.loggingEnabledEdit);
			this.Name = "SFTPRemoteCopyFileSettingsControl";
			this.Size = new System.Drawing.Size(494, 194);
			((System.ComponentModel.ISupportInitialize)(this.sftpConnectionIdEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oldFilePathEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.newFilePathEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loggingEnabledEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
