/*
 * Defines a Mercurial merge action that extends MercurialAction with four options: a force flag, a
 * branch to merge, a close-branch flag and a merge tool. Each override calls the base version
 * first and then handles these four fields. The overrides cover copying from another action,
 * reading and writing XML attributes, preparing the action, and adding a settings page.
 */
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Merges the repository
	/// </summary>
	public sealed class MercurialMerge : MercurialAction
	{
		/// <summary>
		/// These options are copied in CopyFrom, persisted as XML attributes, and logged or
		/// expanded in Prepare.
		/// </summary>
		internal bool ForceMerge;

		internal string MergeBranch;

		internal bool CloseBranch;

		internal string MergeTool;

		public MercurialMerge()
			:
			base() {}

		internal override string GetDisplayName()
		{
			return StringTable.ReadString(110346);
		}

		internal override string GetDescription()
		{
			// The description fills the format string with this action's display name and the
			// Repository value from the base class.
			return string.Format(StringTable.ReadString(26197), GetDisplayName(), Repository);
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);

			// The base class copies the shared Mercurial state first, then the source is cast so
			// its four merge options can be copied; the source is expected to be a MercurialMerge.
			var otherAction = action as MercurialMerge;
			ForceMerge = otherAction.ForceMerge;
			MergeBranch = otherAction.MergeBranch;
			CloseBranch = otherAction.CloseBranch;
			MergeTool = otherAction.MergeTool;
		}

		internal override void LoadFromXml(XmlNode xmlMessageNode)
		{
			base.LoadFromXml(xmlMessageNode);

			// Each read passes the field's current value together with the attribute name, using
			// the same keys as SaveToXml.
			ForceMerge = CommonHelpers.GetAttribute(xmlMessageNode, ForceMerge, StringTable.ReadString(23631));
			MergeBranch = CommonHelpers.GetAttribute(xmlMessageNode, MergeBranch, StringTable.ReadString(27001));
			CloseBranch = CommonHelpers.GetAttribute(xmlMessageNode, CloseBranch, StringTable.ReadString(97189));
			MergeTool = CommonHelpers.GetAttribute(xmlMessageNode, MergeTool, StringTable.ReadString(110377));
		}

		internal override void SaveToXml(XmlNode xmlNode)
		{
			base.SaveToXml(xmlNode);

			// These attribute names must match the ones LoadFromXml uses, or saved settings will not
			// load back.
			CommonHelpers.SetAttribute(xmlNode, ForceMerge, StringTable.ReadString(23631));
			CommonHelpers.SetAttribute(xmlNode, MergeBranch, StringTable.ReadString(27001));
			CommonHelpers.SetAttribute(xmlNode, CloseBranch, StringTable.ReadString(97189));
			CommonHelpers.SetAttribute(xmlNode, MergeTool, StringTable.ReadString(110377));
		}

		internal override void Prepare()
		{
			base.Prepare();

			// Because base.Prepare has already run, the base state is in place before the values
			// here are expanded and the options logged.
			ExpandAll();
			ExpandValue(StringTable.ReadString(110396));
			AppendLog(StringTable.ReadString(29062), ForceMerge);
			AppendLog(StringTable.ReadString(110407), CloseBranch);
			// AppendExpanded returns the expanded text for the branch and the tool, which is kept
			// in these locals.
			string branch = AppendExpanded(StringTable.ReadString(29057), MergeBranch);
			string tool = AppendExpanded(StringTable.ReadString(68859), MergeTool);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
		{
			// The base pages are added first, so the merge page comes after them; index is passed
			// by ref so the base can update it, and this method leaves it unchanged.
			base.AddSettingsPages(pages, ref index);

			pages.Add(new MercurialMergeSettingsControl());
		}
	}
}
