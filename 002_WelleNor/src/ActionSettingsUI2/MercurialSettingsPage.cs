namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the Mercurial init step.
	/// </summary>
	internal sealed class MercurialSettingsPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl repositoryLabel;
		private PathPopupEditor repositoryEdit;

		public MercurialSettingsPage()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a MercurialInit; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.MercurialInit action = ActionSettings as WelleNor.Actions.MercurialInit;
			repositoryEdit.Text = action.Repository;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.MercurialInit action = ActionSettings as WelleNor.Actions.MercurialInit;
			action.Repository = repositoryEdit.Text;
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
			this.repositoryLabel = new DevExpress.XtraEditors.LabelControl();
			this.repositoryEdit = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.repositoryEdit.Settings)).BeginInit();
			this.SuspendLayout();
			this.repositoryLabel.Location = new System.Drawing.Point(12, 12);
			this.repositoryLabel.Name = "repositoryLabel";
			this.repositoryLabel.TabIndex = 0;
			this.repositoryLabel.Text = "Repository folder:";
			this.repositoryEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.repositoryEdit.Location = new System.Drawing.Point(12, 30);
			this.repositoryEdit.Name = "repositoryEdit";
			this.repositoryEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.repositoryEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.repositoryEdit.Size = new System.Drawing.Size(470, 20);
			this.repositoryEdit.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.repositoryLabel);
			this.Controls.Add(this.repositoryEdit);
			this.Name = "MercurialSettingsPage";
			this.Size = new System.Drawing.Size(494, 120);
			((System.ComponentModel.ISupportInitialize)(this.repositoryEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
