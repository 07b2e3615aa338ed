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
	/// Runs its children once for each file of a comma-separated list of sources: a file stands
	/// for itself, a folder for its files that match File (all its files with AllFiles or when
	/// File is empty), and a wildcard path for the files it matches.
	/// </summary>
	public sealed class CSVFileIterator : IteratorAction
	{
		/// <summary>
		/// The files, folders and wildcard paths, separated by commas.
		/// </summary>
		internal string Source;

		/// <summary>
		/// The pattern that picks the files of a source folder, e.g. "*.txt".
		/// </summary>
		internal string File;

		/// <summary>
		/// Every file of a source folder is taken, whatever File says.
		/// </summary>
		internal bool AllFiles;

		internal string currentFile;

		public CSVFileIterator()
		{
		}

		/// <summary>
		/// The full path of the file of the running iteration.
		/// </summary>
		[Help]
		public string CurrentFile
		{
			get { return currentFile; }
		}

		internal override string GetDisplayName()
		{
			return "CSVFileIterator";
		}

		internal override string GetCategory()
		{
			return StringTable.ReadString(20383);
		}

		internal override string GetDescription()
		{
			return string.Format("For each file of '{0}'", Source);
		}

		internal override Image GetIcon()
		{
			return Properties.Resources.Images.iterator_db_16;
		}

		internal override bool Execute()
		{
			string sources = RunningBuild.ExpandVariables(Source);
			if (CommonHelpers.IsNullOrEmpty(sources))
				return Error("No source files are set.");
			string pattern = AllFiles || CommonHelpers.IsNullOrEmpty(File) ? "*" : RunningBuild.ExpandVariables(File);
			List<string> files = new List<string>();
			foreach (string entry in sources.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string path = CommonHelpers.MakeAbsolutePath(entry.Trim(), null);
				List<string> found = new List<string>();
				if (CommonHelpers.ContainsWildcards(path))
				{
					PathPattern wildcards = new PathPattern(path);
					if (Directory.Exists(wildcards.Directory))
						found.AddRange(wildcards.EnumerateMatches());
				}
				else if (Directory.Exists(path))
					found.AddRange(Directory.GetFiles(path, pattern));
				else if (System.IO.File.Exists(path))
					files.Add(path);
				else
					Log(string.Format("'{0}' does not exist.", path), LogMessageType.Warning);
				found.Sort(StringComparer.Ordinal);
				files.AddRange(found);
			}
			m_iterationCount = files.Count;
			try
			{
				foreach (string file in files)
				{
					currentFile = file;
					ExecuteChildren(false);
				}
			}
			finally
			{
				EndIteration();
			}
			return true;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new CsvFileIteratorSettingsUI());
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, Source, "Source");
			CommonHelpers.SetAttribute(node, File, "File");
			CommonHelpers.SetAttribute(node, AllFiles, "AllFiles");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			Source = CommonHelpers.GetAttribute(node, Source, "Source");
			File = CommonHelpers.GetAttribute(node, File, "File");
			AllFiles = CommonHelpers.GetAttribute(node, AllFiles, "AllFiles");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			CSVFileIterator source = (CSVFileIterator)action;
			Source = source.Source;
			File = source.File;
			AllFiles = source.AllFiles;
		}
	}
}
