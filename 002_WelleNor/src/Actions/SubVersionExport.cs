using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Writes a clean copy of a Subversion tree, without its .svn data, into a folder: svn export
	/// REPOSITORY LOCATION.
	/// </summary>
	public sealed class SubVersionExport : SubVersionAction
	{
		/// <summary>
		/// The repository URL or working copy to export.
		/// </summary>
		internal string RepositoryLocation;

		/// <summary>
		/// The folder the tree is written to.
		/// </summary>
		internal string ExportLocation;

		public SubVersionExport()
		{
		}

		internal override string GetDisplayName()
		{
			return "Subversion Export";
		}

		internal override string GetDescription()
		{
			return string.Format("{0} {1} {2}", GetDisplayName(), RepositoryLocation, ExportLocation);
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			SubVersionExport source = (SubVersionExport)action;
			RepositoryLocation = source.RepositoryLocation;
			ExportLocation = source.ExportLocation;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, RepositoryLocation, "RepositoryLocation");
			CommonHelpers.SetAttribute(node, ExportLocation, "ExportLocation");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			RepositoryLocation = CommonHelpers.GetAttribute(node, RepositoryLocation, "RepositoryLocation");
			ExportLocation = CommonHelpers.GetAttribute(node, ExportLocation, "ExportLocation");
		}

		internal override void Prepare()
		{
			ExpandValue("export");
			base.Prepare();
			ExpandAndLog(RepositoryLocation);
			ExpandAndLog(ExportLocation);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
		{
			base.AddSettingsPages(pages, ref index);
			pages.Add(new SubversionExportPanel());
		}
	}
}
