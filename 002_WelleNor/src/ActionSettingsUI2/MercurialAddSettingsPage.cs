namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the Mercurial add step.
	/// </summary>
	internal sealed class MercurialAddSettingsPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl repositoryLabel;
		private PathPopupEditor repositoryEdit;
		private WelleNor.ActionSettingsUI.MercurialPatternEditor fileSpecEdit;
		private DevExpress.XtraEditors.CheckEdit includeSubreposEdit;

		public MercurialAddSettingsPage()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a MercurialAdd; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.MercurialAdd action = ActionSettings as WelleNor.Actions.MercurialAdd;
			repositoryEdit.Text = action.Repository;
			fileSpecEdit.LoadFromAction(action);
			includeSubreposEdit.Checked = action.IncludeSubrepos;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.MercurialAdd action = ActionSettings as WelleNor.Actions.MercurialAdd;
			action.Repository = repositoryEdit.Text;
			fileSpecEdit.SaveToAction(action);
			action.IncludeSubrepos = includeSubreposEdit.Checked;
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
			this.fileSpecEdit = new WelleNor.ActionSettingsUI.MercurialPatternEditor();
			this.includeSubreposEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.includeSubreposEdit.Properties)).BeginInit();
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
			this.fileSpecEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.fileSpecEdit.Location = new System.Drawing.Point(12, 60);
			this.fileSpecEdit.Name = "fileSpecEdit";
			this.fileSpecEdit.Size = new System.Drawing.Size(470, 180);
			this.fileSpecEdit.TabIndex = 2;
			this.includeSubreposEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.includeSubreposEdit.Location = new System.Drawing.Point(12, 250);
			this.includeSubreposEdit.Name = "includeSubreposEdit";
			this.includeSubreposEdit.Properties.Caption = "Include subrepositories";
			this.includeSubreposEdit.Size = new System.Drawing.Size(470, 20);
			this.includeSubreposEdit.TabIndex = 3;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.repositoryLabel);
			this.Controls.Add(this.repositoryEdit);
			this.Controls.Add(this.fileSpecEdit);
			this.Controls.Add(this.includeSubreposEdit);
			this.Name = "MercurialAddSettingsPage";
			this.Size = new System.Drawing.Size(494, 288);
			((System.ComponentModel.ISupportInitialize)(this.repositoryEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.includeSubreposEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
