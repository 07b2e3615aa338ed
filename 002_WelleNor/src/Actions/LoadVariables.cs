using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Sets the variables saved in a file by SaveVariables: each "Variable" element under the
	/// "Variables" root gives a name and, when it has one, a value (text); a variable saved
	/// without a value is set to null.
	/// </summary>
	public sealed class LoadVariables : Action
	{
		internal string filePath;

		public LoadVariables()
		{
		}

		internal override string GetDisplayName()
		{
			return "Load Variables";
		}

		internal override string GetDescription()
		{
			return "Load Variables from " + filePath;
		}

		internal override System.Drawing.Image GetIcon()
		{
			return WelleNor.Properties.Resources.SaveVariables_;
		}

		public string Filepath
		{
			get { return filePath; }
			set { filePath = value; }
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new LoadVariablesSettings());
		}

		internal override bool Execute()
		{
			string path = ExpandEnvVars(filePath);
			if (CommonHelpers.IsNullOrEmpty(path))
				return Error("Load Variables -Filepath was not set.");

			Log("Load Variables File: " + path);
			XmlDocument doc = new XmlDocument();
			doc.Load(path);
			int count = 0;
			foreach (XmlNode node in doc.SelectNodes("Variables/Variable"))
			{
				string name = CommonHelpers.GetAttribute(node, "", "name");
				if (CommonHelpers.IsNullOrEmpty(name))
					continue;
				XmlAttribute value = node.Attributes["value"];
				RunningBuild.SetVariable(name, value != null ? value.Value : null);
				count++;
			}
			Log("Total Variables Loaded: " + count);
			return true;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, filePath, "Filepath");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			filePath = CommonHelpers.GetAttribute(node, filePath, "Filepath");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			filePath = ((LoadVariables)action).filePath;
		}
	}
}
