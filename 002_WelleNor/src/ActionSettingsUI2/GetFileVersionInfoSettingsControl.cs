namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the step that reads the version information of a file.
	/// </summary>
	internal sealed class GetFileVersionInfoSettingsControl : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl sourceLabel;
		private PathPopupEditor sourceEdit;

		public GetFileVersionInfoSettingsControl()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a GetFileVersionInfo; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.GetFileVersionInfo action = ActionSettings as WelleNor.Actions.GetFileVersionInfo;
			sourceEdit.Text = action.source;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.GetFileVersionInfo action = ActionSettings as WelleNor.Actions.GetFileVersionInfo;
			action.source = sourceEdit.Text;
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
			this.sourceLabel = new DevExpress.XtraEditors.LabelControl();
			this.sourceEdit = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.sourceEdit.Settings)).BeginInit();
			this.SuspendLayout();
			this.sourceLabel.Location = new System.Drawing.Point(12, 12);
			this.sourceLabel.Name = "sourceLabel";
			this.sourceLabel.TabIndex = 0;
			this.sourceLabel.Text = "File:";
			this.sourceEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.sourceEdit.Location = new System.Drawing.Point(12, 30);
			this.sourceEdit.Name = "sourceEdit";
			this.sourceEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.sourceEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.sourceEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.sourceEdit.Size = new System.Drawing.Size(470, 20);
			this.sourceEdit.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.sourceLabel);
			this.Controls.Add(this.sourceEdit);
			this.Name = "GetFileVersionInfoSettingsControl";
			this.Size = new System.Drawing.Size(494, 120);
			((System.ComponentModel.ISupportInitialize)(this.sourceEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
