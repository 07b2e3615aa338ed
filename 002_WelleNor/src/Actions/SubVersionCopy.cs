using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Copies a working-copy path or repository URL in Subversion: svn copy SOURCE DESTINATION.
	/// </summary>
	public sealed class SubVersionCopy : SubVersionAction
	{
		internal string m_Source;
		internal string m_Destination;

		public SubVersionCopy()
		{
		}

		internal override string GetDisplayName()
		{
			return "Subversion Copy";
		}

		internal override string GetDescription()
		{
			return string.Format("{0} {1} {2}", GetDisplayName(), m_Source, m_Destination);
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			SubVersionCopy source = (SubVersionCopy)action;
			m_Source = source.m_Source;
			m_Destination = source.m_Destination;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, m_Source, "Source");
			CommonHelpers.SetAttribute(node, m_Destination, "Destination");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			m_Source = CommonHelpers.GetAttribute(node, m_Source, "Source");
			m_Destination = CommonHelpers.GetAttribute(node, m_Destination, "Destination");
		}

		internal override void Prepare()
		{
			ExpandValue("copy");
			base.Prepare();
			ExpandAndLog(m_Source);
			ExpandAndLog(m_Destination);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
		{
			base.AddSettingsPages(pages, ref index);
			pages.Add(new SubVersionCopySettingsControl());
		}
	}
}
