using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Restores files of a Mercurial repository to their committed state: hg revert for the file
	/// specs and the files to revert.
	/// </summary>
	public sealed class MercurialRevert : MercurialFileSpecAction
	{
		/// <summary>
		/// One more file or folder to revert, after the file specs.
		/// </summary>
		internal string FilesToRevert;

		internal bool Special;
		internal string Quiet;
		internal bool IncludeExclude;
		internal bool ExecutableName;

		public MercurialRevert()
		{
		}

		internal override string GetDisplayName()
		{
			return "Mercurial Revert";
		}

		internal override string GetDescription()
		{
			return string.Format("{0} {1} {2}", GetDisplayName(), Repository, FilesToRevert);
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			MercurialRevert source = (MercurialRevert)action;
			FilesToRevert = source.FilesToRevert;
			Special = source.Special;
			Quiet = source.Quiet;
			IncludeExclude = source.IncludeExclude;
			ExecutableName = source.ExecutableName;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, FilesToRevert, "FilesToRevert");
			CommonHelpers.SetAttribute(node, Special, "Special");
			CommonHelpers.SetAttribute(node, Quiet, "Quiet");
			CommonHelpers.SetAttribute(node, IncludeExclude, "IncludeExclude");
			CommonHelpers.SetAttribute(node, ExecutableName, "ExecutableName");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			FilesToRevert = CommonHelpers.GetAttribute(node, FilesToRevert, "FilesToRevert");
			Special = CommonHelpers.GetAttribute(node, Special, "Special");
			Quiet = CommonHelpers.GetAttribute(node, Quiet, "Quiet");
			IncludeExclude = CommonHelpers.GetAttribute(node, IncludeExclude, "IncludeExclude");
			ExecutableName = CommonHelpers.GetAttribute(node, ExecutableName, "ExecutableName");
		}

		internal override void Prepare()
		{
			base.Prepare();
			ExpandAll();
			ExpandValue("revert");
			AppendFileSpecs();
			ExpandAndLog(FilesToRevert);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
		{
			base.AddSettingsPages(pages, ref index);
			pages.Add(new MercurialRevertSettingsPanel());
			pages.Add(new MercurialRevertSettingsControl());
		}
	}
}
