using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Schedules working-copy paths for removal from Subversion: svn delete for each listed path.
	/// </summary>
	public sealed class SubVersionDelete : SubVersionAction
	{
		internal List<string> Paths = new List<string>();

		public SubVersionDelete()
		{
		}

		internal override string GetDisplayName()
		{
			return "Subversion Delete";
		}

		internal override string GetDescription()
		{
			return CommonHelpers.JoinWithConjunction(Paths, ", ");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			SubVersionDelete source = (SubVersionDelete)action;
			Paths = new List<string>(source.Paths);
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetXmlAttributes(node, Paths, "Paths", "Path");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			CommonHelpers.CollectXmlValues(node, Paths, "Paths", "Path");
		}

		internal override void Prepare()
		{
			ExpandValue("delete");
			base.Prepare();
			for (int i = 0; i < Paths.Count; i++)
			{
				ExpandAndLog(Paths[i]);
			}
		}
	}
}
