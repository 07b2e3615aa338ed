namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the Mercurial add step.
	/// </summary>
	internal sealed class MercurialAddSettingsPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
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
			WelleNor.Actions.MercurialAdd a = ActionSettings as WelleNor.Actions.MercurialAdd;
			fileSpecEdit.LoadFromAction(a);
			includeSubreposEdit.Checked = a.IncludeSubrepos;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.MercurialAdd a = ActionSettings as WelleNor.Actions.MercurialAdd;
			fileSpecEdit.SaveToAction(a);
			a.IncludeSubrepos = includeSubreposEdit.Checked;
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
			this.includeSubreposEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.includeSubreposEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.fileSpecEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.fileSpecEdit.Location = new System.Drawing.Point(12, 12);
			this.fileSpecEdit.Name = "fileSpecEdit";
			this.fileSpecEdit.Size = new System.Drawing.Size(470, 180);
			this.fileSpecEdit.TabIndex = 0;
			this.includeSubreposEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.includeSubreposEdit.Location = new System.Drawing.Point(12, 202);
			this.includeSubreposEdit.Name = "includeSubreposEdit";
			this.includeSubreposEdit.Properties.Caption = "Include subrepositories";
			this.includeSubreposEdit.Size = new System.Drawing.Size(470, 20);
			this.includeSubreposEdit.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.fileSpecEdit);
			this.Controls.Add(this.includeSubreposEdit);
			this.Name = "MercurialAddSettingsPage";
			this.Size = new System.Drawing.Size(494, 240);
			((System.ComponentModel.ISupportInitialize)(this.includeSubreposEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
