namespace WelleNor.ActionSettingsUI2
{
	using System.Windows.Forms;

	/// <summary>
	/// The entries of a file/folder set definition, one path or wildcard per line.
	/// </summary>
	internal sealed class FileFolderSetDefinitionPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private FolderSetView folderSetView;

		public FileFolderSetDefinitionPage()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a FileFolderSetDefine; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.FileFolderSetDefine action = ActionSettings as WelleNor.Actions.FileFolderSetDefine;
			folderSetView.SetFolderSet(action.FolderSet);
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.FileFolderSetDefine action = ActionSettings as WelleNor.Actions.FileFolderSetDefine;
			action.FolderSet = folderSetView.GetFolderSet();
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
			this.folderSetView = new FolderSetView();
			this.SuspendLayout();
			this.folderSetView.Dock = DockStyle.Fill;
			this.folderSetView.Name = "folderSetView";
			this.folderSetView.TabIndex = 0;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.folderSetView);
			this.Name = "FileFolderSetDefinitionPage";
			this.Size = new System.Drawing.Size(494, 300);
			this.ResumeLayout(false);
		}
	}
}
