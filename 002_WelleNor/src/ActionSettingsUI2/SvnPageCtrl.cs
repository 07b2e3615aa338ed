namespace WelleNor.Actions.UI
{
	using WelleNor.ActionSettingsUI2;

	/// <summary>
	/// Settings of the Subversion step.
	/// </summary>
	internal sealed class SvnPageCtrl : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl svnUrlLabel;
		private PathPopupEditor svnUrlEdit;
		private DevExpress.XtraEditors.LabelControl svnRevisionLabel;
		private PathPopupEditor svnRevisionEdit;
		private DevExpress.XtraEditors.LabelControl svnFromLabel;
		private PathPopupEditor svnFromEdit;
		private DevExpress.XtraEditors.LabelControl svnToLabel;
		private PathPopupEditor svnToEdit;
		private DevExpress.XtraEditors.LabelControl svnRevertPathLabel;
		private PathPopupEditor svnRevertPathEdit;
		private DevExpress.XtraEditors.LabelControl resultFilePathLabel;
		private PathPopupEditor resultFilePathEdit;
		private DevExpress.XtraEditors.CheckEdit svnRevertPathRecursiveEdit;
		private DevExpress.XtraEditors.CheckEdit svnResetAllEdit;
		private DevExpress.XtraEditors.CheckEdit includeSubmoduleCommitsEdit;
		private DevExpress.XtraEditors.CheckEdit downloadWithSubprojectEdit;

		public SvnPageCtrl()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a SubVersion; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.SubVersion a = ActionSettings as WelleNor.Actions.SubVersion;
			svnUrlEdit.Text = a.SvnUrl;
			svnRevisionEdit.Text = a.SvnRevision;
			svnFromEdit.Text = a.SvnFrom;
			svnToEdit.Text = a.SvnTo;
			svnRevertPathEdit.Text = a.SvnRevertPath;
			resultFilePathEdit.Text = a.ResultFilePath;
			svnRevertPathRecursiveEdit.Checked = a.SvnRevertPathRecursive;
			svnResetAllEdit.Checked = a.SvnResetAll;
			includeSubmoduleCommitsEdit.Checked = a.IncludeSubmoduleCommits;
			downloadWithSubprojectEdit.Checked = a.DownloadWithSubproject;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.SubVersion a = ActionSettings as WelleNor.Actions.SubVersion;
			a.SvnUrl = svnUrlEdit.Text;
			a.SvnRevision = svnRevisionEdit.Text;
			a.SvnFrom = svnFromEdit.Text;
			a.SvnTo = svnToEdit.Text;
			a.SvnRevertPath = svnRevertPathEdit.Text;
			a.ResultFilePath = resultFilePathEdit.Text;
			a.SvnRevertPathRecursive = svnRevertPathRecursiveEdit.Checked;
			a.SvnResetAll = svnResetAllEdit.Checked;
			a.IncludeSubmoduleCommits = includeSubmoduleCommitsEdit.Checked;
			a.DownloadWithSubproject = downloadWithSubprojectEdit.Checked;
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
			this.svnUrlLabel = new DevExpress.XtraEditors.LabelControl();
			this.svnUrlEdit = new PathPopupEditor();
			this.svnRevisionLabel = new DevExpress.XtraEditors.LabelControl();
			this.svnRevisionEdit = new PathPopupEditor();
			this.svnFromLabel = new DevExpress.XtraEditors.LabelControl();
			this.svnFromEdit = new PathPopupEditor();
			this.svnToLabel = new DevExpress.XtraEditors.LabelControl();
			this.svnToEdit = new PathPopupEditor();
			this.svnRevertPathLabel = new DevExpress.XtraEditors.LabelControl();
			this.svnRevertPathEdit = new PathPopupEditor();
			this.resultFilePathLabel = new DevExpress.XtraEditors.LabelControl();
			this.resultFilePathEdit = new PathPopupEditor();
			this.svnRevertPathRecursiveEdit = new DevExpress.XtraEditors.CheckEdit();
			this.svnResetAllEdit = new DevExpress.XtraEditors.CheckEdit();
			this.includeSubmoduleCommitsEdit = new DevExpress.XtraEditors.CheckEdit();
			this.downloadWithSubprojectEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.svnUrlEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svnRevisionEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svnFromEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svnToEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svnRevertPathEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.resultFilePathEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svnRevertPathRecursiveEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svnResetAllEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.includeSubmoduleCommitsEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.downloadWithSubprojectEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.svnUrlLabel.Location = new System.Drawing.Point(12, 12);
			this.svnUrlLabel.Name = "svnUrlLabel";
			this.svnUrlLabel.TabIndex = 0;
			this.svnUrlLabel.Text = "Repository URL:";
			this.svnUrlEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.svnUrlEdit.Location = new System.Drawing.Point(12, 30);
			this.svnUrlEdit.Name = "svnUrlEdit";
			this.svnUrlEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.svnUrlEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.svnUrlEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.svnUrlEdit.Size = new System.Drawing.Size(470, 20);
			this.svnUrlEdit.TabIndex = 1;
			this.svnRevisionLabel.Location = new System.Drawing.Point(12, 60);
			this.svnRevisionLabel.Name = "svnRevisionLabel";
			this.svnRevisionLabel.TabIndex = 2;
			this.svnRevisionLabel.Text = "Revision:";
			this.svnRevisionEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.svnRevisionEdit.Location = new System.Drawing.Point(12, 78);
			this.svnRevisionEdit.Name = "svnRevisionEdit";
			this.svnRevisionEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.svnRevisionEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.svnRevisionEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.svnRevisionEdit.Size = new System.Drawing.Size(470, 20);
			this.svnRevisionEdit.TabIndex = 3;
			this.svnFromLabel.Location = new System.Drawing.Point(12, 108);
			this.svnFromLabel.Name = "svnFromLabel";
			this.svnFromLabel.TabIndex = 4;
			this.svnFromLabel.Text = "From:";
			this.svnFromEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.svnFromEdit.Location = new System.Drawing.Point(12, 126);
			this.svnFromEdit.Name = "svnFromEdit";
			this.svnFromEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.svnFromEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.svnFromEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.svnFromEdit.Size = new System.Drawing.Size(470, 20);
			this.svnFromEdit.TabIndex = 5;
			this.svnToLabel.Location = new System.Drawing.Point(12, 156);
			this.svnToLabel.Name = "svnToLabel";
			this.svnToLabel.TabIndex = 6;
			this.svnToLabel.Text = "To:";
			this.svnToEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.svnToEdit.Location = new System.Drawing.Point(12, 174);
			this.svnToEdit.Name = "svnToEdit";
			this.svnToEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.svnToEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.svnToEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.svnToEdit.Size = new System.Drawing.Size(470, 20);
			this.svnToEdit.TabIndex = 7;
			this.svnRevertPathLabel.Location = new System.Drawing.Point(12, 204);
			this.svnRevertPathLabel.Name = "svnRevertPathLabel";
			this.svnRevertPathLabel.TabIndex = 8;
			this.svnRevertPathLabel.Text = "Revert path:";
			this.svnRevertPathEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.svnRevertPathEdit.Location = new System.Drawing.Point(12, 222);
			this.svnRevertPathEdit.Name = "svnRevertPathEdit";
			this.svnRevertPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.svnRevertPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.svnRevertPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.svnRevertPathEdit.Size = new System.Drawing.Size(470, 20);
			this.svnRevertPathEdit.TabIndex = 9;
			this.resultFilePathLabel.Location = new System.Drawing.Point(12, 252);
			this.resultFilePathLabel.Name = "resultFilePathLabel";
			this.resultFilePathLabel.TabIndex = 10;
			this.resultFilePathLabel.Text = "Result file:";
			this.resultFilePathEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.resultFilePathEdit.Location = new System.Drawing.Point(12, 270);
			this.resultFilePathEdit.Name = "resultFilePathEdit";
			this.resultFilePathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.resultFilePathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.resultFilePathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.resultFilePathEdit.Size = new System.Drawing.Size(470, 20);
			this.resultFilePathEdit.TabIndex = 11;
			this.svnRevertPathRecursiveEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.svnRevertPathRecursiveEdit.Location = new System.Drawing.Point(12, 300);
			this.svnRevertPathRecursiveEdit.Name = "svnRevertPathRecursiveEdit";
			this.svnRevertPathRecursiveEdit.Properties.Caption = "Revert recursively";
			this.svnRevertPathRecursiveEdit.Size = new System.Drawing.Size(470, 20);
			this.svnRevertPathRecursiveEdit.TabIndex = 12;
			this.svnResetAllEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.svnResetAllEdit.Location = new System.Drawing.Point(12, 326);
			this.svnResetAllEdit.Name = "svnResetAllEdit";
			this.svnResetAllEdit.Properties.Caption = "Reset all";
			this.svnResetAllEdit.Size = new System.Drawing.Size(470, 20);
			this.svnResetAllEdit.TabIndex = 13;
			this.includeSubmoduleCommitsEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.includeSubmoduleCommitsEdit.Location = new System.Drawing.Point(12, 352);
			this.includeSubmoduleCommitsEdit.Name = "includeSubmoduleCommitsEdit";
			this.includeSubmoduleCommitsEdit.Properties.Caption = "Include submodule commits";
			this.includeSubmoduleCommitsEdit.Size = new System.Drawing.Size(470, 20);
			this.includeSubmoduleCommitsEdit.TabIndex = 14;
			this.downloadWithSubprojectEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.downloadWithSubprojectEdit.Location = new System.Drawing.Point(12, 378);
			this.downloadWithSubprojectEdit.Name = "downloadWithSubprojectEdit";
			this.downloadWithSubprojectEdit.Properties.Caption = "Download with subprojects";
			this.downloadWithSubprojectEdit.Size = new System.Drawing.Size(470, 20);
			this.downloadWithSubprojectEdit.TabIndex = 15;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.svnUrlLabel);
			this.Controls.Add(this.svnUrlEdit);
			this.Controls.Add(this.svnRevisionLabel);
			this.Controls.Add(this.svnRevisionEdit);
			this.Controls.Add(this.svnFromLabel);
			this.Controls.Add(this.svnFromEdit);
			this.Controls.Add(this.svnToLabel);
			this.Controls.Add(this.svnToEdit);
			this.Controls.Add(this.svnRevertPathLabel);
			this.Controls.Add(this.svnRevertPathEdit);
			this.Controls.Add(this.resultFilePathLabel);
			this.Controls.Add(this.resultFilePathEdit);
			this.Controls.Add(this.svnRevertPathRecursiveEdit);
			this.Controls.Add(this.svnResetAllEdit);
			this.Controls.Add(this.includeSubmoduleCommitsEdit);
			this.Controls.Add(this.downloadWithSubprojectEdit);
			this.Name = "SvnPageCtrl";
			this.Size = new System.Drawing.Size(494, 416);
			((System.ComponentModel.ISupportInitialize)(this.svnUrlEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svnRevisionEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svnFromEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svnToEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svnRevertPathEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.resultFilePathEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svnRevertPathRecursiveEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svnResetAllEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.includeSubmoduleCommitsEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.downloadWithSubprojectEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
