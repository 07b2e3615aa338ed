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
	/// Creates a folder together with the folders above it that do not exist yet; an existing
	/// folder is left as it is.
	/// </summary>
	public sealed class CreateFolder : Action
	{
		internal string folderPath;

		public CreateFolder()
		{
		}

		public string Folder
		{
			get { return folderPath; }
			set { folderPath = value; }
		}

		internal override string GetDisplayName()
		{
			return "CreateFolder";
		}

		internal override string GetCategory()
		{
			return "Filework";
		}

		internal override string GetDescription()
		{
			return string.Format("Create folder '{0}'", folderPath);
		}

		internal override Image GetIcon()
		{
			return Properties.Resources.folder_horizontal_open;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new CreateFolderSettingsControl());
		}

		internal override bool Execute()
		{
			string path = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(folderPath));
			if (CommonHelpers.IsNullOrEmpty(path))
				return Error("No folder is set.");
			if (Directory.Exists(path))
			{
				Log(string.Format("The folder '{0}' exists already.", path));
				return true;
			}
			Directory.CreateDirectory(path);
			Log(string.Format("Created the folder '{0}'.", path));
			return true;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, folderPath, "folder");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			folderPath = CommonHelpers.GetAttribute(node, folderPath, "folder");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			folderPath = ((CreateFolder)action).folderPath;
		}
	}
}
