using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Pushes the changesets of a Mercurial repository to its default path: hg push, for the
	/// given commits only when set, and for the default branch only when asked.
	/// </summary>
	public sealed class MercurialPush : MercurialAction
	{
		/// <summary>
		/// Pushes the default branch only (--branch=default).
		/// </summary>
		internal bool checkRequireVersion;

		/// <summary>
		/// The commits to push (-r); empty pushes all.
		/// </summary>
		internal string excludingFiles;

		internal bool onlyTheseFiles;
		internal string commitNotes;
		internal string userName;

		public MercurialPush()
		{
		}

		internal override string GetDisplayName()
		{
			return "Mercurial Push";
		}

		internal override string GetDescription()
		{
			return string.Format("{0} {1}", GetDisplayName(), Repository);
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			MercurialPush source = (MercurialPush)action;
			checkRequireVersion = source.checkRequireVersion;
			excludingFiles = source.excludingFiles;
			onlyTheseFiles = source.onlyTheseFiles;
			commitNotes = source.commitNotes;
			userName = source.userName;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, checkRequireVersion, "DefaultBranchOnly");
			CommonHelpers.SetAttribute(node, excludingFiles, "Commits");
			CommonHelpers.SetAttribute(node, onlyTheseFiles, "ExcludingFiles");
			CommonHelpers.SetAttribute(node, commitNotes, "CommitLog");
			CommonHelpers.SetAttribute(node, userName, "User");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			checkRequireVersion = CommonHelpers.GetAttribute(node, checkRequireVersion, "DefaultBranchOnly");
			excludingFiles = CommonHelpers.GetAttribute(node, excludingFiles, "Commits");
			onlyTheseFiles = CommonHelpers.GetAttribute(node, onlyTheseFiles, "ExcludingFiles");
			commitNotes = CommonHelpers.GetAttribute(node, commitNotes, "CommitLog");
			userName = CommonHelpers.GetAttribute(node, userName, "User");
		}

		internal override void Prepare()
		{
			base.Prepare();
			ExpandAll();
			ExpandValue("push");
			AppendLog("--branch=default", checkRequireVersion);
			AppendExpanded("-r", excludingFiles);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
		{
			base.AddSettingsPages(pages, ref index);
			pages.Add(new MercurialPushSettingsUI());
		}
	}
}
