namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the Mercurial clone step.
	/// </summary>
	internal sealed class MercurialCloneSettingsControl : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl sourceUrlLabel;
		private PathPopupEditor sourceUrlEdit;
		private DevExpress.XtraEditors.LabelControl targetPathLabel;
		private PathPopupEditor targetPathEdit;
		private DevExpress.XtraEditors.LabelControl branchLabel;
		private PathPopupEditor branchEdit;
		private DevExpress.XtraEditors.LabelControl revisionLabel;
		private PathPopupEditor revisionEdit;
		private DevExpress.XtraEditors.CheckEdit skipUpdateEdit;
		private DevExpress.XtraEditors.CheckEdit includeSubreposEdit;
		private DevExpress.XtraEditors.CheckEdit includeTagsEdit;

		public MercurialCloneSettingsControl()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a MercurialClone; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.MercurialClone action = ActionSettings as WelleNor.Actions.MercurialClone;
			sourceUrlEdit.Text = action.SourceUrl;
			targetPathEdit.Text = action.TargetPath;
			branchEdit.Text = action.Branch;
			revisionEdit.Text = action.Revision;
			skipUpdateEdit.Checked = action.SkipUpdate;
			includeSubreposEdit.Checked = action.IncludeSubrepos;
			includeTagsEdit.Checked = action.IncludeTags;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.MercurialClone action = ActionSettings as WelleNor.Actions.MercurialClone;
			action.SourceUrl = sourceUrlEdit.Text;
			action.TargetPath = targetPathEdit.Text;
			action.Branch = branchEdit.Text;
			action.Revision = revisionEdit.Text;
			action.SkipUpdate = skipUpdateEdit.Checked;
			action.IncludeSubrepos = includeSubreposEdit.Checked;
			action.IncludeTags = includeTagsEdit.Checked;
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
			this.sourceUrlLabel = new DevExpress.XtraEditors.LabelControl();
			this.sourceUrlEdit = new PathPopupEditor();
			this.targetPathLabel = new DevExpress.XtraEditors.LabelControl();
			this.targetPathEdit = new PathPopupEditor();
			this.branchLabel = new DevExpress.XtraEditors.LabelControl();
			this.branchEdit = new PathPopupEditor();
			this.revisionLabel = new DevExpress.XtraEditors.LabelControl();
			this.revisionEdit = new PathPopupEditor();
			this.skipUpdateEdit = new DevExpress.XtraEditors.CheckEdit();
			this.includeSubreposEdit = new DevExpress.XtraEditors.CheckEdit();
			this.includeTagsEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.sourceUrlEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.targetPathEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.branchEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.revisionEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.skipUpdateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.includeSubreposEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.includeTagsEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.sourceUrlLabel.Location = new System.Drawing.Point(12, 12);
			this.sourceUrlLabel.Name = "sourceUrlLabel";
			this.sourceUrlLabel.TabIndex = 0;
			this.sourceUrlLabel.Text = "Source repository:";
			this.sourceUrlEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.sourceUrlEdit.Location = new System.Drawing.Point(12, 30);
			this.sourceUrlEdit.Name = "sourceUrlEdit";
			this.sourceUrlEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.sourceUrlEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.sourceUrlEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.sourceUrlEdit.Size = new System.Drawing.Size(470, 20);
			this.sourceUrlEdit.TabIndex = 1;
			this.targetPathLabel.Location = new System.Drawing.Point(12, 60);
			this.targetPathLabel.Name = "targetPathLabel";
			this.targetPathLabel.TabIndex = 2;
			this.targetPathLabel.Text = "Target folder:";
			this.targetPathEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.targetPathEdit.Location = new System.Drawing.Point(12, 78);
			this.targetPathEdit.Name = "targetPathEdit";
			this.targetPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.targetPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.targetPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.targetPathEdit.Size = new System.Drawing.Size(470, 20);
			this.targetPathEdit.TabIndex = 3;
			this.branchLabel.Location = new System.Drawing.Point(12, 108);
			this.branchLabel.Name = "branchLabel";
			this.branchLabel.TabIndex = 4;
			this.branchLabel.Text = "Branch:";
			this.branchEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.branchEdit.Location = new System.Drawing.Point(12, 126);
			this.branchEdit.Name = "branchEdit";
			this.branchEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.branchEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.branchEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.branchEdit.Size = new System.Drawing.Size(470, 20);
			this.branchEdit.TabIndex = 5;
			this.revisionLabel.Location = new System.Drawing.Point(12, 156);
			this.revisionLabel.Name = "revisionLabel";
			this.revisionLabel.TabIndex = 6;
			this.revisionLabel.Text = "Revision:";
			this.revisionEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.revisionEdit.Location = new System.Drawing.Point(12, 174);
			this.revisionEdit.Name = "revisionEdit";
			this.revisionEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.revisionEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.revisionEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.revisionEdit.Size = new System.Drawing.Size(470, 20);
			this.revisionEdit.TabIndex = 7;
			this.skipUpdateEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.skipUpdateEdit.Location = new System.Drawing.Point(12, 204);
			this.skipUpdateEdit.Name = "skipUpdateEdit";
			this.skipUpdateEdit.Properties.Caption = "Do not update the working folder";
			this.skipUpdateEdit.Size = new System.Drawing.Size(470, 20);
			this.skipUpdateEdit.TabIndex = 8;
			this.includeSubreposEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.includeSubreposEdit.Location = new System.Drawing.Point(12, 230);
			this.includeSubreposEdit.Name = "includeSubreposEdit";
			this.includeSubreposEdit.Properties.Caption = "Include subrepositories";
			this.includeSubreposEdit.Size = new System.Drawing.Size(470, 20);
			this.includeSubreposEdit.TabIndex = 9;
			this.includeTagsEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.includeTagsEdit.Location = new System.Drawing.Point(12, 256);
			this.includeTagsEdit.Name = "includeTagsEdit";
			this.includeTagsEdit.Properties.Caption = "Include tags";
			this.includeTagsEdit.Size = new System.Drawing.Size(470, 20);
			this.includeTagsEdit.TabIndex = 10;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.sourceUrlLabel);
			this.Controls.Add(this.sourceUrlEdit);
			this.Controls.Add(this.targetPathLabel);
			this.Controls.Add(this.targetPathEdit);
			this.Controls.Add(this.branchLabel);
			this.Controls.Add(this.branchEdit);
			this.Controls.Add(this.revisionLabel);
			this.Controls.Add(this.revisionEdit);
			this.Controls.Add(this.skipUpdateEdit);
			this.Controls.Add(this.includeSubreposEdit);
			this.Controls.Add(this.includeTagsEdit);
			this.Name = "MercurialCloneSettingsControl";
			this.Size = new System.Drawing.Size(494, 294);
			((System.ComponentModel.ISupportInitialize)(this.sourceUrlEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.targetPathEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.branchEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.revisionEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.skipUpdateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.includeSubreposEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.includeTagsEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
