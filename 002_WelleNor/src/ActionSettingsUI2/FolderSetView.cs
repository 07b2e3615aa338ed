namespace WelleNor.ActionSettingsUI2
{
	using System.Collections.Generic;
	using System.Windows.Forms;

	/// <summary>
	/// Editor for the entries of a file/folder set, one path or wildcard per line.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	internal sealed class FolderSetView : DevExpress.XtraEditors.XtraUserControl
	{
		private readonly DevExpress.XtraEditors.MemoEdit linesEdit = new DevExpress.XtraEditors.MemoEdit();

		/// <summary>
		/// How the entries are laid out, as named by the designer ("List").
		/// </summary>
		internal string PropertyDisplayStyle;

		public FolderSetView()
		{
			linesEdit.Dock = DockStyle.Fill;
			Controls.Add(linesEdit);
		}

		internal void SetFolderSet(List<string> folderSet)
		{
			linesEdit.Lines = folderSet.ToArray();
		}

		/// <summary>
		/// A new list of the non-empty lines.
		/// </summary>
		internal List<string> GetFolderSet()
		{
			List<string> folderSet = new List<string>();
			foreach (string line in linesEdit.Lines)
			{
				if (line.Trim().Length > 0)
					folderSet.Add(line.Trim());
			}
			return folderSet;
		}
	}
}
