namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the Mercurial remove step.
	/// </summary>
	internal sealed class MercurialRemoveEditor : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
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
			WelleNor.Actions.MercurialRemove a = ActionSettings as WelleNor.Actions.MercurialRemove;
			fileSpecEdit.LoadFromAction(a);
			forceRemovalEdit.Checked = a.ForceRemoval;
			recordOnlyEdit.Checked = a.RecordOnly;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.MercurialRemove a = ActionSettings as WelleNor.Actions.MercurialRemove;
			fileSpecEdit.SaveToAction(a);
			a.ForceRemoval = forceRemovalEdit.Checked;
			a.RecordOnly = recordOnlyEdit.Checked;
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
			this.fileSpecEdit = new WelleNor.ActionSettingsUI.MercurialPatternEditor();
			this.forceRemovalEdit = new DevExpress.XtraEditors.CheckEdit();
			this.recordOnlyEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.forceRemovalEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recordOnlyEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.fileSpecEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.fileSpecEdit.Location = new System.Drawing.Point(12, 12);
			this.fileSpecEdit.Name = "fileSpecEdit";
			this.fileSpecEdit.Size = new System.Drawing.Size(470, 180);
			this.fileSpecEdit.TabIndex = 0;
			this.forceRemovalEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.forceRemovalEdit.Location = new System.Drawing.Point(12, 202);
			this.forceRemovalEdit.Name = "forceRemovalEdit";
			this.forceRemovalEdit.Properties.Caption = "Remove modified files too";
			this.forceRemovalEdit.Size = new System.Drawing.Size(470, 20);
			this.forceRemovalEdit.TabIndex = 1;
			this.recordOnlyEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.recordOnlyEdit.Location = new System.Drawing.Point(12, 228);
			this.recordOnlyEdit.Name = "recordOnlyEdit";
			this.recordOnlyEdit.Properties.Caption = "Record the removal only; keep the files";
			this.recordOnlyEdit.Size = new System.Drawing.Size(470, 20);
			this.recordOnlyEdit.TabIndex = 2;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.fileSpecEdit);
			this.Controls.Add(this.forceRemovalEdit);
			this.Controls.Add(this.recordOnlyEdit);
			this.Name = "MercurialRemoveEditor";
			this.Size = new System.Drawing.Size(494, 266);
			((System.ComponentModel.ISupportInitialize)(this.forceRemovalEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recordOnlyEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
