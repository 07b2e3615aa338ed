namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Files and folders that go into the zip archive.
	/// </summary>
	internal sealed class OutputPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl fileOrFolderListLabel;
		private FileListEditor fileOrFolderListEdit;

		public OutputPage()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a CreateZipFile; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.CreateZipFile action = ActionSettings as WelleNor.Actions.CreateZipFile;
			fileOrFolderListEdit.SetText(action.FileOrFolderList);
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.CreateZipFile action = ActionSettings as WelleNor.Actions.CreateZipFile;
			fileOrFolderListEdit.ReadLines(action.FileOrFolderList);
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
			this.fileOrFolderListLabel = new DevExpress.XtraEditors.LabelControl();
			this.fileOrFolderListEdit = new FileListEditor();
			this.SuspendLayout();
			this.fileOrFolderListLabel.Location = new System.Drawing.Point(12, 12);
			this.fileOrFolderListLabel.Name = "fileOrFolderListLabel";
			this.fileOrFolderListLabel.TabIndex = 0;
			this.fileOrFolderListLabel.Text = "Files and folders to add (one per line):";
			this.fileOrFolderListEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.fileOrFolderListEdit.Location = new System.Drawing.Point(12, 30);
			this.fileOrFolderListEdit.Name = "fileOrFolderListEdit";
			this.fileOrFolderListEdit.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.fileOrFolderListEdit.Size = new System.Drawing.Size(470, 80);
			this.fileOrFolderListEdit.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.fileOrFolderListLabel);
			this.Controls.Add(this.fileOrFolderListEdit);
			this.Name = "OutputPage";
			this.Size = new System.Drawing.Size(494, 132);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
