namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the password prompt step.
	/// </summary>
	internal sealed class PasswordPromptPanel : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl captionTextLabel;
		private PathPopupEditor captionTextEdit;
		private DevExpress.XtraEditors.LabelControl messageLabel;
		private PathPopupEditor messageEdit;
		private DevExpress.XtraEditors.CheckEdit requireWindowEdit;
		private DevExpress.XtraEditors.CheckEdit validateInputEdit;

		public PasswordPromptPanel()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a PromptForPassword; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.PromptForPassword action = ActionSettings as WelleNor.Actions.PromptForPassword;
			captionTextEdit.Text = action.CaptionText;
			messageEdit.Text = action.Message;
			requireWindowEdit.Checked = action.RequireWindow;
			validateInputEdit.Checked = action.ValidateInput;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.PromptForPassword action = ActionSettings as WelleNor.Actions.PromptForPassword;
			action.CaptionText = captionTextEdit.Text;
			action.Message = messageEdit.Text;
			action.RequireWindow = requireWindowEdit.Checked;
			action.ValidateInput = validateInputEdit.Checked;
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
			this.captionTextLabel = new DevExpress.XtraEditors.LabelControl();
			this.captionTextEdit = new PathPopupEditor();
			this.messageLabel = new DevExpress.XtraEditors.LabelControl();
			this.messageEdit = new PathPopupEditor();
			this.requireWindowEdit = new DevExpress.XtraEditors.CheckEdit();
			this.validateInputEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.captionTextEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.messageEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.requireWindowEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.validateInputEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.captionTextLabel.Location = new System.Drawing.Point(12, 12);
			this.captionTextLabel.Name = "captionTextLabel";
			this.captionTextLabel.TabIndex = 0;
			this.captionTextLabel.Text = "Caption:";
			this.captionTextEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.captionTextEdit.Location = new System.Drawing.Point(12, 30);
			this.captionTextEdit.Name = "captionTextEdit";
			this.captionTextEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.captionTextEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.captionTextEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.captionTextEdit.Size = new System.Drawing.Size(470, 20);
			this.captionTextEdit.TabIndex = 1;
			this.messageLabel.Location = new System.Drawing.Point(12, 60);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.TabIndex = 2;
			this.messageLabel.Text = "Prompt:";
			this.messageEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.messageEdit.Location = new System.Drawing.Point(12, 78);
			this.messageEdit.Name = "messageEdit";
			this.messageEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.messageEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.messageEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.messageEdit.Size = new System.Drawing.Size(470, 20);
			this.messageEdit.TabIndex = 3;
			this.requireWindowEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.requireWindowEdit.Location = new System.Drawing.Point(12, 108);
			this.requireWindowEdit.Name = "requireWindowEdit";
			this.requireWindowEdit.Properties.Caption = "Mask the password";
			this.requireWindowEdit.Size = new System.Drawing.Size(470, 20);
			this.requireWindowEdit.TabIndex = 4;
			this.validateInputEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.validateInputEdit.Location = new System.Drawing.Point(12, 134);
			this.validateInputEdit.Name = "validateInputEdit";
			this.validateInputEdit.Properties.Caption = "Ask for the password twice";
			this.validateInputEdit.Size = new System.Drawing.Size(470, 20);
			this.validateInputEdit.TabIndex = 5;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.captionTextLabel);
			this.Controls.Add(this.captionTextEdit);
			this.Controls.Add(this.messageLabel);
			this.Controls.Add(this.messageEdit);
			this.Controls.Add(this.requireWindowEdit);
			this.Controls.Add(this.validateInputEdit);
			this.Name = "PasswordPromptPanel";
			this.Size = new System.Drawing.Size(494, 172);
			((System.ComponentModel.ISupportInitialize)(this.captionTextEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.messageEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.requireWindowEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.validateInputEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
