using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Commits the changes of a Mercurial repository: hg commit with the message, user and
	/// flags of the step, for the file specs and the file list, or for every change when both
	/// are empty.
	/// </summary>
	public sealed class MercurialCommit : MercurialFileSpecAction
	{
		/// <summary>
		/// Adds new files and removes missing ones before the commit (-A).
		/// </summary>
		internal bool AddRemove;

		/// <summary>
		/// Marks the branch as closed (--close-branch).
		/// </summary>
		internal bool CloseBranch;

		internal string CommitMessage;
		internal string UserName;

		/// <summary>
		/// One more file to commit, after the file specs.
		/// </summary>
		internal string FileList;

		public MercurialCommit()
		{
		}

		internal override string GetDisplayName()
		{
			return "Mercurial Commit";
		}

		internal override string GetDescription()
		{
			return string.Format("{0} {1}: {2}", GetDisplayName(), Repository, CommitMessage);
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			MercurialCommit source = (MercurialCommit)action;
			AddRemove = source.AddRemove;
			CloseBranch = source.CloseBranch;
			CommitMessage = source.CommitMessage;
			UserName = source.UserName;
			FileList = source.FileList;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, AddRemove, "AddRemove");
			CommonHelpers.SetAttribute(node, CloseBranch, "CloseBranch");
			CommonHelpers.SetAttribute(node, CommitMessage, "CommitMessage");
			CommonHelpers.SetAttribute(node, UserName, "UserName");
			CommonHelpers.SetAttribute(node, FileList, "FileList");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			AddRemove = CommonHelpers.GetAttribute(node, AddRemove, "AddRemove");
			CloseBranch = CommonHelpers.GetAttribute(node, CloseBranch, "CloseBranch");
			CommitMessage = CommonHelpers.GetAttribute(node, CommitMessage, "CommitMessage");
			UserName = CommonHelpers.GetAttribute(node, UserName, "UserName");
			FileList = CommonHelpers.GetAttribute(node, FileList, "FileList");
		}

		internal override void Prepare()
		{
			base.Prepare();
			ExpandAll();
			ExpandValue("commit");
			AppendLog("-A", AddRemove);
			AppendLog("--close-branch", CloseBranch);
			AppendExpanded("-m", CommitMessage);
			AppendExpanded("-u", UserName);
			AppendFileSpecs();
			ExpandAndLog(FileList);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
		{
			base.AddSettingsPages(pages, ref index);
			pages.Add(new MercurialCommitSettingsControl());
			pages.Add(new MercurialCommitSettingsControl2());
		}
	}
}
