using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Deletes the files and folders of a file/folder set; a folder goes with its contents, or
	/// with DeleteContents only its contents go.
	/// </summary>
	public sealed class FileFolderSetDelete : Action
	{
		/// <summary>
		/// The ActionID of the FileFolderSetDefine.
		/// </summary>
		internal string SetName;

		/// <summary>
		/// A file or folder that is gone by the time it is deleted is not an error.
		/// </summary>
		internal bool IgnoreException;

		/// <summary>
		/// A folder of the set is emptied instead of deleted.
		/// </summary>
		internal bool DeleteContents;

		public FileFolderSetDelete()
		{
		}

		internal override string GetDisplayName()
		{
			return "FileFolderSetDelete";
		}

		internal override string GetCategory()
		{
			return StringTable.ReadString(20383);
		}

		internal override string GetDescription()
		{
			return string.Format("Delete the files and folders of \"{0}\"", FormatHelper.GetSetting(SetName));
		}

		internal override Image GetIcon()
		{
			return FileFolderSetIcon.Invoke();
		}

		internal override bool Execute()
		{
			FileFolderSetDefine set = RunningBuild.Find<FileFolderSetDefine>(SetName);
			if (set == null)
				return Error(StringTable.ReadString(41236));
			lock (set)
			{
				set.Refresh();
				// Deepest paths first, so the files of a folder go before the folder itself.
				List<string> paths = new List<string>(set.Files.Keys);
				paths.Reverse();
				foreach (string path in paths)
				{
					if (Directory.Exists(path))
					{
						if (DeleteContents)
						{
							foreach (string file in Directory.GetFiles(path))
								File.Delete(file);
							foreach (string folder in Directory.GetDirectories(path))
								Directory.Delete(folder, true);
						}
						else
							Directory.Delete(path, true);
					}
					else if (File.Exists(path))
						File.Delete(path);
					else if (IgnoreException)
						continue;
					else
						return Error(string.Format("'{0}' does not exist.", path));
					Log(string.Format("Deleted '{0}'", path));
				}
			}
			return true;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new FileFolderSetDeleteEditor());
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, SetName, "fileFolderSetID");
			CommonHelpers.SetAttribute(node, IgnoreException, "IgnoreMissing");
			CommonHelpers.SetAttribute(node, DeleteContents, "DeleteContents");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			SetName = CommonHelpers.GetAttribute(node, SetName, "fileFolderSetID");
			IgnoreException = CommonHelpers.GetAttribute(node, IgnoreException, "IgnoreMissing");
			DeleteContents = CommonHelpers.GetAttribute(node, DeleteContents, "DeleteContents");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			FileFolderSetDelete source = (FileFolderSetDelete)action;
			SetName = source.SetName;
			IgnoreException = source.IgnoreException;
			DeleteContents = source.DeleteContents;
		}
	}
}
