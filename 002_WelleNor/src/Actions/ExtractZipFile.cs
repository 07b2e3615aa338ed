using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;
using Ionic.Zip;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Extracts the entries of a zip file that match the pattern (all entries when it is empty)
	/// into the destination folder, keeping their folders; existing files are handled as the
	/// mode says.
	/// </summary>
	public sealed class ExtractZipFile : Action
	{
		internal string m_sZipFilePath;
		internal string m_sDestPath;
		internal ExistingFileHandlingMode m_sHandlingMode = ExistingFileHandlingMode.Overwrite;

		/// <summary>
		/// The wildcard pattern, e.g. "*.txt", that the names of the entries must match, folders
		/// included; empty extracts every entry.
		/// </summary>
		internal string m_sPattern;

		public ExtractZipFile()
		{
		}

		/// <summary>
		/// The number of files extracted by the last run.
		/// </summary>
		[Help]
		public int ExtractedCount
		{
			get;
			internal set;
		}

		internal override string GetDisplayName()
		{
			return "ExtractZipFile";
		}

		internal override string GetCategory()
		{
			return StringTable.ReadString(20608);
		}

		internal override string GetDescription()
		{
			return string.Format("Extract '{0}' to '{1}'", m_sZipFilePath, m_sDestPath);
		}

		internal override Image GetIcon()
		{
			return ZipFileIcon.Invoke();
		}

		internal override bool Execute()
		{
			string zipPath = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(m_sZipFilePath));
			if (CommonHelpers.IsNullOrEmpty(zipPath))
				return Error("No zip file is set.");
			if (!File.Exists(zipPath))
				return Error(string.Format("The zip file '{0}' does not exist.", zipPath));
			string destination = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(m_sDestPath));
			if (CommonHelpers.IsNullOrEmpty(destination))
				return Error("No destination folder is set.");
			string pattern = RunningBuild.ExpandVariables(m_sPattern);
			Log(string.Format("Extracting '{0}' to '{1}'", zipPath, destination));
			ExtractedCount = 0;
			using (ZipFile zip = ZipFile.Read(zipPath))
			{
				foreach (ZipEntry entry in zip)
				{
					if (!CommonHelpers.IsNullOrEmpty(pattern) && !CommonHelpers.MatchesPattern(entry.FileName, pattern, StringMatchMode.WildCard, false))
						continue;
					string target = Path.Combine(destination, CommonHelpers.NormalizePath(entry.FileName));
					if (!entry.IsDirectory && File.Exists(target))
					{
						DateTime written = File.GetLastWriteTime(target);
						if (m_sHandlingMode == ExistingFileHandlingMode.Fail)
							return Error(string.Format("The file '{0}' exists already.", target));
						if (m_sHandlingMode == ExistingFileHandlingMode.Skip
							|| (m_sHandlingMode == ExistingFileHandlingMode.OverwriteIfNewer && entry.LastModified <= written)
							|| (m_sHandlingMode == ExistingFileHandlingMode.OverwriteIfOlder && entry.LastModified >= written))
						{
							Log(string.Format("Skipped '{0}', which exists already.", target));
							continue;
						}
					}
					entry.Extract(destination, ExtractExistingFileAction.OverwriteSilently);
					if (!entry.IsDirectory)
					{
						ExtractedCount++;
						Log(string.Format("Extracted '{0}'", target), LogMessageType.Detail);
					}
				}
			}
			Log(string.Format("Extracted {0} files", ExtractedCount));
			return true;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new ExtractZipSettingsPanel());
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, m_sZipFilePath, "ZipFile");
			CommonHelpers.SetAttribute(node, m_sDestPath, "Destination");
			CommonHelpers.SetAttribute(node, m_sHandlingMode, "ExistingFiles");
			CommonHelpers.SetAttribute(node, m_sPattern, "Pattern");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			m_sZipFilePath = CommonHelpers.GetAttribute(node, m_sZipFilePath, "ZipFile");
			m_sDestPath = CommonHelpers.GetAttribute(node, m_sDestPath, "Destination");
			m_sHandlingMode = CommonHelpers.GetAttribute(node, m_sHandlingMode, "ExistingFiles");
			m_sPattern = CommonHelpers.GetAttribute(node, m_sPattern, "Pattern");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			ExtractZipFile source = (ExtractZipFile)action;
			m_sZipFilePath = source.m_sZipFilePath;
			m_sDestPath = source.m_sDestPath;
			m_sHandlingMode = source.m_sHandlingMode;
			m_sPattern = source.m_sPattern;
		}
	}
}
