using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Writes changesets of a Mercurial repository into a bundle file: hg bundle FILE [DEST],
	/// with the changesets chosen by the options of the step.
	/// </summary>
	public sealed class MercurialBundle : MercurialAction
	{
		/// <summary>
		/// The bundle file to write.
		/// </summary>
		internal string nameHint;

		/// <summary>
		/// The repository whose missing changesets are bundled; empty uses the default path.
		/// </summary>
		internal string directory;

		/// <summary>
		/// A branch to bundle (-b).
		/// </summary>
		internal string connectionSelector;

		/// <summary>
		/// The bundle type (-t); empty leaves hg's default.
		/// </summary>
		internal string mode;

		/// <summary>
		/// A changeset the destination is assumed to have (--base).
		/// </summary>
		internal string leftValue;

		/// <summary>
		/// A changeset to bundle (-r).
		/// </summary>
		internal string rightValue;

		/// <summary>
		/// Bundles even when the destination is unrelated (-f).
		/// </summary>
		internal bool checkRequireVersion;

		/// <summary>
		/// Bundles all changesets (-a).
		/// </summary>
		internal bool checkOption;

		public MercurialBundle()
		{
		}

		internal override string GetDisplayName()
		{
			return "Mercurial Bundle";
		}

		internal override string GetDescription()
		{
			return string.Format("{0} {1} {2}", GetDisplayName(), Repository, nameHint);
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			MercurialBundle source = (MercurialBundle)action;
			nameHint = source.nameHint;
			directory = source.directory;
			connectionSelector = source.connectionSelector;
			mode = source.mode;
			leftValue = source.leftValue;
			rightValue = source.rightValue;
			checkRequireVersion = source.checkRequireVersion;
			checkOption = source.checkOption;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, nameHint, "BundleFile");
			CommonHelpers.SetAttribute(node, directory, "Destination");
			CommonHelpers.SetAttribute(node, connectionSelector, "Branch");
			CommonHelpers.SetAttribute(node, mode, "BundleType");
			CommonHelpers.SetAttribute(node, leftValue, "Base");
			CommonHelpers.SetAttribute(node, rightValue, "Revision");
			CommonHelpers.SetAttribute(node, checkRequireVersion, "Force");
			CommonHelpers.SetAttribute(node, checkOption, "All");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			nameHint = CommonHelpers.GetAttribute(node, nameHint, "BundleFile");
			directory = CommonHelpers.GetAttribute(node, directory, "Destination");
			connectionSelector = CommonHelpers.GetAttribute(node, connectionSelector, "Branch");
			mode = CommonHelpers.GetAttribute(node, mode, "BundleType");
			leftValue = CommonHelpers.GetAttribute(node, leftValue, "Base");
			rightValue = CommonHelpers.GetAttribute(node, rightValue, "Revision");
			checkRequireVersion = CommonHelpers.GetAttribute(node, checkRequireVersion, "Force");
			checkOption = CommonHelpers.GetAttribute(node, checkOption, "All");
		}

		internal override void Prepare()
		{
			base.Prepare();
			ExpandAll();
			ExpandValue("bundle");
			AppendLog("-f", checkRequireVersion);
			AppendLog("-a", checkOption);
			AppendExpanded("-t", mode);
			AppendExpanded("-b", connectionSelector);
			AppendExpanded("--base", leftValue);
			AppendExpanded("-r", rightValue);
			ExpandAndLog(nameHint);
			ExpandAndLog(directory);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
		{
			base.AddSettingsPages(pages, ref index);
			pages.Add(new MercurialBundleSettingsPanel());
		}
	}
}
