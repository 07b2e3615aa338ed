namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the step that lists the global assembly cache.
	/// </summary>
	internal sealed class ListGacContentsSettingsControl : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl assemblyNameLabel;
		private PathPopupEditor assemblyNameEdit;
		private DevExpress.XtraEditors.CheckEdit showReferenceCountsEdit;

		public ListGacContentsSettingsControl()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a ListGacContents; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.ListGacContents action = ActionSettings as WelleNor.Actions.ListGacContents;
			assemblyNameEdit.Text = action.assemblyName;
			showReferenceCountsEdit.Checked = action.showReferenceCounts;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.ListGacContents action = ActionSettings as WelleNor.Actions.ListGacContents;
			action.assemblyName = assemblyNameEdit.Text;
			action.showReferenceCounts = showReferenceCountsEdit.Checked;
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
			this.assemblyNameLabel = new DevExpress.XtraEditors.LabelControl();
			this.assemblyNameEdit = new PathPopupEditor();
			this.showReferenceCountsEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.assemblyNameEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.showReferenceCountsEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.assemblyNameLabel.Location = new System.Drawing.Point(12, 12);
			this.assemblyNameLabel.Name = "assemblyNameLabel";
			this.assemblyNameLabel.TabIndex = 0;
			this.assemblyNameLabel.Text = "Assembly name:";
			this.assemblyNameEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.assemblyNameEdit.Location = new System.Drawing.Point(12, 30);
			this.assemblyNameEdit.Name = "assemblyNameEdit";
			this.assemblyNameEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.assemblyNameEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.assemblyNameEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.assemblyNameEdit.Size = new System.Drawing.Size(470, 20);
			this.assemblyNameEdit.TabIndex = 1;
			this.showReferenceCountsEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.showReferenceCountsEdit.Location = new System.Drawing.Point(12, 60);
			this.showReferenceCountsEdit.Name = "showReferenceCountsEdit";
			this.showReferenceCountsEdit.Properties.Caption = "Show reference counts";
			this.showReferenceCountsEdit.Size = new System.Drawing.Size(470, 20);
			this.showReferenceCountsEdit.TabIndex = 2;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.assemblyNameLabel);
			this.Controls.Add(this.assemblyNameEdit);
			this.Controls.Add(this.showReferenceCountsEdit);
			this.Name = "ListGacContentsSettingsControl";
			this.Size = new System.Drawing.Size(494, 120);
			((System.ComponentModel.ISupportInitialize)(this.assemblyNameEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.showReferenceCountsEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
