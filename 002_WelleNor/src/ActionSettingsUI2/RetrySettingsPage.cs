namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the retry step.
	/// </summary>
	internal sealed class RetrySettingsPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl maxTriesValueLabel;
		private DevExpress.XtraEditors.SpinEdit maxTriesValueEdit;
		private DevExpress.XtraEditors.LabelControl pauseBetweenTriesValueLabel;
		private PathPopupEditor pauseBetweenTriesValueEdit;

		public RetrySettingsPage()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a Retry; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.Retry action = ActionSettings as WelleNor.Actions.Retry;
			maxTriesValueEdit.Value = action.MaxTriesValue;
			pauseBetweenTriesValueEdit.Text = System.Convert.ToString(action.PauseBetweenTriesValue);
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.Retry action = ActionSettings as WelleNor.Actions.Retry;
			action.MaxTriesValue = (int)maxTriesValueEdit.Value;
			action.PauseBetweenTriesValue = pauseBetweenTriesValueEdit.Text;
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
			this.maxTriesValueLabel = new DevExpress.XtraEditors.LabelControl();
			this.maxTriesValueEdit = new DevExpress.XtraEditors.SpinEdit();
			this.pauseBetweenTriesValueLabel = new DevExpress.XtraEditors.LabelControl();
			this.pauseBetweenTriesValueEdit = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.maxTriesValueEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pauseBetweenTriesValueEdit.Settings)).BeginInit();
			this.SuspendLayout();
			this.maxTriesValueLabel.Location = new System.Drawing.Point(12, 12);
			this.maxTriesValueLabel.Name = "maxTriesValueLabel";
			this.maxTriesValueLabel.TabIndex = 0;
			this.maxTriesValueLabel.Text = "Maximum tries:";
			this.maxTriesValueEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.maxTriesValueEdit.Location = new System.Drawing.Point(12, 30);
			this.maxTriesValueEdit.Name = "maxTriesValueEdit";
			this.maxTriesValueEdit.Size = new System.Drawing.Size(470, 20);
			this.maxTriesValueEdit.TabIndex = 1;
			this.pauseBetweenTriesValueLabel.Location = new System.Drawing.Point(12, 60);
			this.pauseBetweenTriesValueLabel.Name = "pauseBetweenTriesValueLabel";
			this.pauseBetweenTriesValueLabel.TabIndex = 2;
			this.pauseBetweenTriesValueLabel.Text = "Pause between tries:";
			this.pauseBetweenTriesValueEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pauseBetweenTriesValueEdit.Location = new System.Drawing.Point(12, 78);
			this.pauseBetweenTriesValueEdit.Name = "pauseBetweenTriesValueEdit";
			this.pauseBetweenTriesValueEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pauseBetweenTriesValueEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.pauseBetweenTriesValueEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pauseBetweenTriesValueEdit.Size = new System.Drawing.Size(470, 20);
			this.pauseBetweenTriesValueEdit.TabIndex = 3;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.maxTriesValueLabel);
			this.Controls.Add(this.maxTriesValueEdit);
			this.Controls.Add(this.pauseBetweenTriesValueLabel);
			this.Controls.Add(this.pauseBetweenTriesValueEdit);
			this.Name = "RetrySettingsPage";
			this.Size = new System.Drawing.Size(494, 120);
			((System.ComponentModel.ISupportInitialize)(this.maxTriesValueEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pauseBetweenTriesValueEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
