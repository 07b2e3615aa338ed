namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the step that removes a substituted drive.
	/// </summary>
	internal sealed class SubstDeleteSettingsPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl driveLabel;
		private PathPopupEditor driveEdit;

		public SubstDeleteSettingsPage()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a SubstDelete; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.SubstDelete action = ActionSettings as WelleNor.Actions.SubstDelete;
			driveEdit.Text = action.drive;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.SubstDelete action = ActionSettings as WelleNor.Actions.SubstDelete;
			action.drive = driveEdit.Text;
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
			this.driveLabel = new DevExpress.XtraEditors.LabelControl();
			this.driveEdit = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.driveEdit.Settings)).BeginInit();
			this.SuspendLayout();
			this.driveLabel.Location = new System.Drawing.Point(12, 12);
			this.driveLabel.Name = "driveLabel";
			this.driveLabel.TabIndex = 0;
			this.driveLabel.Text = "Drive:";
			this.driveEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.driveEdit.Location = new System.Drawing.Point(12, 30);
			this.driveEdit.Name = "driveEdit";
			this.driveEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.driveEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.driveEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.driveEdit.Size = new System.Drawing.Size(470, 20);
			this.driveEdit.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.driveLabel);
			this.Controls.Add(this.driveEdit);
			this.Name = "SubstDeleteSettingsPage";
			this.Size = new System.Drawing.Size(494, 120);
			((System.ComponentModel.ISupportInitialize)(this.driveEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
