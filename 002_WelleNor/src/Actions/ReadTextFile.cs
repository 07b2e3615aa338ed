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
	/// Reads a text file; its text is Contents.
	/// </summary>
	public sealed class ReadTextFile : Action
	{
		internal string FileName;

		/// <summary>
		/// The display name of the encoding the file is read with; empty reads it as UTF-8 or as
		/// its byte order mark says.
		/// </summary>
		internal string Encoding;

		public ReadTextFile()
		{
		}

		/// <summary>
		/// The text of the file.
		/// </summary>
		[Help]
		public string Contents
		{
			get;
			internal set;
		}

		internal override string GetDisplayName()
		{
			return "ReadTextFile";
		}

		internal override string GetCategory()
		{
			return StringTable.ReadString(20383);
		}

		internal override string GetDescription()
		{
			return string.Format("Read '{0}'", FileName);
		}

		internal override Image GetIcon()
		{
			return Properties.Resources.CreateTextFile;
		}

		internal override bool Execute()
		{
			string path = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(FileName));
			if (CommonHelpers.IsNullOrEmpty(path))
				return Error("No file is set.");
			if (!File.Exists(path))
				return Error(string.Format("The file '{0}' does not exist.", path));
			Contents = CommonHelpers.IsNullOrEmpty(Encoding) ? File.ReadAllText(path) : File.ReadAllText(path, Utilities.ParseEncoding(Encoding));
			Log(string.Format("Read {0} characters from '{1}'", Contents.Length, path));
			return true;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new ReadTextFileSettingsControl());
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, FileName, "File");
			CommonHelpers.SetAttribute(node, Encoding, "Encoding");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			FileName = CommonHelpers.GetAttribute(node, FileName, "File");
			Encoding = CommonHelpers.GetAttribute(node, Encoding, "Encoding");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			ReadTextFile source = (ReadTextFile)action;
			FileName = source.FileName;
			Encoding = source.Encoding;
		}
	}
}
