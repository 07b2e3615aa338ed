namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the Mercurial remove step.
	/// </summary>
	internal sealed class MercurialRemoveEditor : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl repositoryLabel;
		private PathPopupEditor repositoryEdit;
		private WelleNor.ActionSettingsUI.MercurialPatternEditor fileSpecEdit;
		private DevExpress.XtraEditors.CheckEdit forceRemovalEdit;
		private DevExpress.XtraEditors.CheckEdit recordOnlyEdit;

		public MercurialRemoveEditor()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a MercurialRemove; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.MercurialRemove action = ActionSettings as WelleNor.Actions.MercurialRemove;
			repositoryEdit.Text = action.Repository;
			fileSpecEdit.LoadFromAction(action);
			forceRemovalEdit.Checked = action.ForceRemoval;
			recordOnlyEdit.Checked = action.RecordOnly;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.MercurialRemove action = ActionSettings as WelleNor.Actions.MercurialRemove;
			action.Repository = repositoryEdit.Text;
			fileSpecEdit.SaveToAction(action);
			action.ForceRemoval = forceRemovalEdit.Checked;
			action.RecordOnly = recordOnlyEdit.Checked;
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
			this.forceRemovalEdit = new DevExpress.XtraEditors.CheckEdit();
			this.recordOnlyEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.forceRemovalEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recordOnlyEdit.Properties)).BeginInit();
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
			this.forceRemovalEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.forceRemovalEdit.Location = new System.Drawing.Point(12, 250);
			this.forceRemovalEdit.Name = "forceRemovalEdit";
			this.forceRemovalEdit.Properties.Caption = "Remove modified files too";
			this.forceRemovalEdit.Size = new System.Drawing.Size(470, 20);
			this.forceRemovalEdit.TabIndex = 3;
			this.recordOnlyEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.recordOnlyEdit.Location = new System.Drawing.Point(12, 276);
			this.recordOnlyEdit.Name = "recordOnlyEdit";
			this.recordOnlyEdit.Properties.Caption = "Record the removal only; keep the files";
			this.recordOnlyEdit.Size = new System.Drawing.Size(470, 20);
			this.recordOnlyEdit.TabIndex = 4;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.repositoryLabel);
			this.Controls.Add(this.repositoryEdit);
			this.Controls.Add(this.fileSpecEdit);
			this.Controls.Add(this.forceRemovalEdit);
			this.Controls.Add(this.recordOnlyEdit);
			this.Name = "MercurialRemoveEditor";
			this.Size = new System.Drawing.Size(494, 314);
			((System.ComponentModel.ISupportInitialize)(this.repositoryEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.forceRemovalEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recordOnlyEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
