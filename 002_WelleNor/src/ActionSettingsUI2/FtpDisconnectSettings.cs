namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the FTP disconnect step.
	/// </summary>
	internal sealed class FtpDisconnectSettings : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl ftpConnectionIdLabel;
		private ActionComboBoxEdit ftpConnectionIdEdit;

		public FtpDisconnectSettings()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a FTPDisconnect; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.FTPDisconnect action = ActionSettings as WelleNor.Actions.FTPDisconnect;
			ftpConnectionIdEdit.SetValue(typeof(WelleNor.Actions.FTPDefineConnection), action.ftpConnectionId);
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.FTPDisconnect action = ActionSettings as WelleNor.Actions.FTPDisconnect;
			action.ftpConnectionId = ftpConnectionIdEdit.GetValue();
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
			((System.ComponentModel.ISupportInitialize)(this.ftpConnectionIdEdit.Properties)).BeginInit();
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
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ftpConnectionIdLabel);
			this.Controls.Add(this.ftpConnectionIdEdit);
			this.Name = "FtpDisconnectSettings";
			this.Size = new System.Drawing.Size(494, 120);
			((System.ComponentModel.ISupportInitialize)(this.ftpConnectionIdEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
