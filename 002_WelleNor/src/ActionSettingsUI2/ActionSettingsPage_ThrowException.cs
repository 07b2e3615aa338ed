namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the step that stops the build with an error.
	/// </summary>
	internal sealed class ActionSettingsPage_ThrowException : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl errorMessageLabel;
		private PathPopupEditor errorMessageEdit;

		public ActionSettingsPage_ThrowException()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a ThrowException; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.ThrowException action = ActionSettings as WelleNor.Actions.ThrowException;
			errorMessageEdit.Text = action.ErrorMessage;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.ThrowException action = ActionSettings as WelleNor.Actions.ThrowException;
			action.ErrorMessage = errorMessageEdit.Text;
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
			this.errorMessageLabel = new DevExpress.XtraEditors.LabelControl();
			this.errorMessageEdit = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.errorMessageEdit.Settings)).BeginInit();
			this.SuspendLayout();
			this.errorMessageLabel.Location = new System.Drawing.Point(12, 12);
			this.errorMessageLabel.Name = "errorMessageLabel";
			this.errorMessageLabel.TabIndex = 0;
			this.errorMessageLabel.Text = "Error message:";
			this.errorMessageEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.errorMessageEdit.Location = new System.Drawing.Point(12, 30);
			this.errorMessageEdit.Name = "errorMessageEdit";
			this.errorMessageEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.errorMessageEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.errorMessageEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.errorMessageEdit.Size = new System.Drawing.Size(470, 20);
			this.errorMessageEdit.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.errorMessageLabel);
			this.Controls.Add(this.errorMessageEdit);
			this.Name = "ActionSettingsPage_ThrowException";
			this.Size = new System.Drawing.Size(494, 120);
			((System.ComponentModel.ISupportInitialize)(this.errorMessageEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
