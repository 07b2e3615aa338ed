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
	/// Defines a set of files and folders that other actions find by this action's ActionID. An
	/// entry is a file, a folder, or a wildcard path: "**" spans folders, and a path that ends in
	/// a separator matches folders instead of files.
	/// </summary>
	public sealed class FileFolderSetDefine : Action
	{
		/// <summary>
		/// The entries of the set, one path or wildcard path each; they may hold variables.
		/// </summary>
		internal List<string> FolderSet = new List<string>();

		/// <summary>
		/// When set, the file the paths of the set are written to, one per line, when this action
		/// runs.
		/// </summary>
		internal string txOutputFile;

		/// <summary>
		/// The existing files and folders of the set, in path order, as the last Refresh found
		/// them.
		/// </summary>
		internal SortedDictionary<string, FileSystemInfo> Files = new SortedDictionary<string, FileSystemInfo>(StringComparer.Ordinal);

		public FileFolderSetDefine()
		{
		}

		internal override string GetDisplayName()
		{
			return "FileFolderSetDefine";
		}

		internal override string GetCategory()
		{
			return StringTable.ReadString(20383);
		}

		internal override string GetDescription()
		{
			return CommonHelpers.JoinWithConjunction(FolderSet, "'");
		}

		internal override Image GetIcon()
		{
			return FileFolderSetIcon.Invoke();
		}

		/// <summary>
		/// Finds the files and folders of the set again.
		/// </summary>
		internal void Refresh()
		{
			Files.Clear();
			foreach (string entry in FolderSet)
			{
				string path = RunningBuild.ExpandVariables(entry);
				if (CommonHelpers.IsNullOrEmpty(path))
					continue;
				path = CommonHelpers.MakeAbsolutePath(path, null);
				if (CommonHelpers.ContainsWildcards(path))
				{
					PathPattern pattern = new PathPattern(path);
					if (!Directory.Exists(pattern.Directory))
						continue;
					foreach (string match in pattern.EnumerateMatches())
						Add(CommonHelpers.EnsureNoTrailingBackslash(match));
				}
				else
					Add(CommonHelpers.EnsureNoTrailingBackslash(path));
			}
		}

		void Add(string path)
		{
			if (Directory.Exists(path))
				Files[path] = new DirectoryInfo(path);
			else if (File.Exists(path))
				Files[path] = new FileInfo(path);
		}

		/// <summary>
		/// The deepest folder that holds all the files and folders of the set; empty when the set
		/// is empty.
		/// </summary>
		internal string GetBaseFolder()
		{
			string[] common = null;
			int length = 0;
			foreach (string path in Files.Keys)
			{
				string[] parts = Path.GetDirectoryName(path).Split(Path.DirectorySeparatorChar);
				if (common == null)
				{
					common = parts;
					length = parts.Length;
					continue;
				}
				int i = 0;
				while (i < length && i < parts.Length && parts[i] == common[i])
					i++;
				length = i;
			}
			if (common == null)
				return "";
			return string.Join(Path.DirectorySeparatorChar.ToString(), common, 0, length);
		}

		internal override bool Execute()
		{
			lock (this)
			{
				Refresh();
				Log(string.Format("{0} files and folders in the set", Files.Count));
				string output = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(txOutputFile));
				if (!CommonHelpers.IsNullOrEmpty(output))
				{
					File.WriteAllLines(output, new List<string>(Files.Keys).ToArray());
					Log(string.Format("Wrote the list to '{0}'", output));
				}
			}
			return true;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new FileFolderSetPanel());
			pages.Add(new FileFolderSetEditor());
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetXmlAttributes(node, FolderSet, "Entries", "Entry");
			CommonHelpers.SetAttribute(node, txOutputFile, "OutputFile");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			CommonHelpers.CollectXmlValues(node, FolderSet, "Entries", "Entry");
			txOutputFile = CommonHelpers.GetAttribute(node, txOutputFile, "OutputFile");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			FileFolderSetDefine source = (FileFolderSetDefine)action;
			FolderSet.Clear();
			FolderSet.AddRange(source.FolderSet);
			txOutputFile = source.txOutputFile;
		}
	}
}
