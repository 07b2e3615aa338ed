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
	/// Checks that each file of the list exists and was written since the build started, so
	/// that a step that should have made it did make it.
	/// </summary>
	public sealed class VerifyFileTime : Action
	{
		/// <summary>
		/// The files to check, one per entry; they may hold variables.
		/// </summary>
		internal List<string> FileFilter = new List<string>();

		public VerifyFileTime()
		{
		}

		internal override string GetDisplayName()
		{
			return "VerifyFileTime";
		}

		internal override string GetCategory()
		{
			return StringTable.ReadString(20383);
		}

		internal override string GetDescription()
		{
			return CommonHelpers.JoinWithConjunction(FileFilter, "'");
		}

		internal override Image GetIcon()
		{
			return Properties.Resources.GetClockImage();
		}

		internal override bool Execute()
		{
			DateTime buildStart = RunningBuild.RootAction.StartTime;
			bool ok = true;
			foreach (string entry in FileFilter)
			{
				string path = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(entry));
				if (CommonHelpers.IsNullOrEmpty(path))
					continue;
				if (!File.Exists(path))
				{
					ok = Error(string.Format("The file '{0}' does not exist.", path));
					continue;
				}
				DateTime written = File.GetLastWriteTime(path);
				if (written < buildStart)
					ok = Error(string.Format("The file '{0}' was last written at {1}, before the build started at {2}.", path, written, buildStart));
				else
					Log(string.Format("The file '{0}' was written at {1}.", path, written));
			}
			return ok;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new VerifyFileTimeSettings());
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetXmlAttributes(node, FileFilter, "Files", "File");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			CommonHelpers.CollectXmlValues(node, FileFilter, "Files", "File");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			FileFilter.Clear();
			FileFilter.AddRange(((VerifyFileTime)action).FileFilter);
		}
	}
}
