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
	/// Sorts the lines of a text file into the output file; without an output file the input
	/// file is sorted in place.
	/// </summary>
	public sealed class SortTextFile : Action
	{
		internal string InputFile;
		internal string OutputFile;
		internal SortType SortType = SortType.NaturalSort;
		internal SortOrder SortOrder = SortOrder.Ascending;

		public SortTextFile()
		{
		}

		internal override string GetDisplayName()
		{
			return "SortTextFile";
		}

		internal override string GetCategory()
		{
			return StringTable.ReadString(20383);
		}

		internal override string GetDescription()
		{
			return string.Format("Sort the lines of '{0}' into '{1}'", InputFile, OutputFile);
		}

		internal override Image GetIcon()
		{
			return Properties.Resources.transform_go;
		}

		internal override bool Execute()
		{
			string input = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(InputFile));
			if (CommonHelpers.IsNullOrEmpty(input))
				return Error("No input file is set.");
			if (!File.Exists(input))
				return Error(string.Format("The file '{0}' does not exist.", input));
			string output = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(OutputFile));
			if (CommonHelpers.IsNullOrEmpty(output))
				output = input;
			List<string> lines = new List<string>(File.ReadAllLines(input));
			CommonHelpers.SortLines(lines, SortType, SortOrder);
			File.WriteAllLines(output, lines.ToArray());
			Log(string.Format("Sorted {0} lines of '{1}' into '{2}'", lines.Count, input, output));
			return true;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new SortTextFileSettingsControl());
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, InputFile, "InputFile");
			CommonHelpers.SetAttribute(node, OutputFile, "OutputFile");
			CommonHelpers.SetAttribute(node, SortType, "SortType");
			CommonHelpers.SetAttribute(node, SortOrder, "SortOrder");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			InputFile = CommonHelpers.GetAttribute(node, InputFile, "InputFile");
			OutputFile = CommonHelpers.GetAttribute(node, OutputFile, "OutputFile");
			SortType = CommonHelpers.GetAttribute(node, SortType, "SortType");
			SortOrder = CommonHelpers.GetAttribute(node, SortOrder, "SortOrder");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			SortTextFile source = (SortTextFile)action;
			InputFile = source.InputFile;
			OutputFile = source.OutputFile;
			SortType = source.SortType;
			SortOrder = source.SortOrder;
		}
	}
}
