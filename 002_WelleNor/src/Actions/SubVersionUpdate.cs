using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Brings Subversion working copies up to date: svn update for each listed path.
	/// </summary>
	public sealed class SubVersionUpdate : SubVersionAction
	{
		internal List<string> paths = new List<string>();

		public SubVersionUpdate()
		{
		}

		internal override string GetDisplayName()
		{
			return "Subversion Update";
		}

		internal override string GetDescription()
		{
			return CommonHelpers.JoinWithConjunction(paths, ", ");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			SubVersionUpdate source = (SubVersionUpdate)action;
			paths = new List<string>(source.paths);
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetXmlAttributes(node, paths, "Paths", "Path");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			CommonHelpers.CollectXmlValues(node, paths, "Paths", "Path");
		}

		internal override void Prepare()
		{
			ExpandValue("update");
			base.Prepare();
			for (int i = 0; i < paths.Count; i++)
			{
				ExpandAndLog(paths[i]);
			}
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
		{
			base.AddSettingsPages(pages, ref index);
			pages.Add(new SubVersionUpdatePanel());
		}
	}
}
