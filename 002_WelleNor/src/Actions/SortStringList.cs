using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Sorts a list of strings; the result is OutputString, the sorted strings one per line.
	/// </summary>
	public sealed class SortStringList : Action
	{
		/// <summary>
		/// The strings to sort, one per entry; they may hold variables.
		/// </summary>
		internal List<string> Files = new List<string>();

		internal SortType SortType = SortType.NaturalSort;
		internal SortOrder SortOrder = SortOrder.Ascending;

		public SortStringList()
		{
		}

		/// <summary>
		/// The sorted strings, one per line.
		/// </summary>
		[Help]
		public string OutputString
		{
			get;
			internal set;
		}

		internal override string GetDisplayName()
		{
			return "SortStringList";
		}

		internal override string GetCategory()
		{
			return "String operation";
		}

		internal override string GetDescription()
		{
			return string.Format("Sort {0} strings ({1}, {2})", Files.Count, SortType, SortOrder);
		}

		internal override Image GetIcon()
		{
			return Properties.Resources.transform_go;
		}

		internal override bool Execute()
		{
			List<string> lines = new List<string>();
			foreach (string line in Files)
				lines.Add(RunningBuild.ExpandVariables(line));
			CommonHelpers.SortLines(lines, SortType, SortOrder);
			OutputString = string.Join(Environment.NewLine, lines.ToArray());
			Log(string.Format("Sorted {0} strings:{1}{2}", lines.Count, Environment.NewLine, OutputString));
			return true;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new SortStringListSettingsPanel());
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetXmlAttributes(node, Files, "Strings", "String", "Value", false);
			CommonHelpers.SetAttribute(node, SortType, "SortType");
			CommonHelpers.SetAttribute(node, SortOrder, "SortOrder");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			CommonHelpers.CollectXmlValues(node, Files, "Strings", "String", "Value", false);
			SortType = CommonHelpers.GetAttribute(node, SortType, "SortType");
			SortOrder = CommonHelpers.GetAttribute(node, SortOrder, "SortOrder");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			SortStringList source = (SortStringList)action;
			Files.Clear();
			Files.AddRange(source.Files);
			SortType = source.SortType;
			SortOrder = source.SortOrder;
		}
	}
}
