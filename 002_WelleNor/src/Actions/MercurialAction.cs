using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// A step that runs one Mercurial (hg) command in a repository. Each kind starts its command
	/// line with ExpandAll, then appends its own subcommand and options.
	/// </summary>
	public class MercurialAction : RunExternalProgramAction
	{
		/// <summary>
		/// The Mercurial options shared by all steps: the hg executable and the defaults.
		/// </summary>
		internal static MercurialOptions SharedOptions = new MercurialOptions();

		/// <summary>
		/// The repository the command works on.
		/// </summary>
		internal string Repository;

		/// <summary>
		/// The folder a command that needs no repository runs in.
		/// </summary>
		internal string WorkingDirectory;

		/// <summary>
		/// The hg executable of this step; empty uses the one of the Mercurial options.
		/// </summary>
		internal string FileName;

		/// <summary>
		/// Extra options appended after the step's own.
		/// </summary>
		internal string OptionsText;

		internal bool ClearScreenBeforeAction;
		internal bool ShowDebug;
		internal bool PauseAfterAction;

		static MercurialAction()
		{
			BuildManager.Default.Register(SharedOptions);
		}

		public MercurialAction()
		{
		}

		/// <summary>
		/// Starts the command line afresh: clears the arguments and sets the hg executable. With
		/// useRepository the command runs in Repository, otherwise in WorkingDirectory.
		/// </summary>
		internal void ExpandAll(bool useRepository = true)
		{
			LogBuilder.Length = 0;
			ExePath = CommonHelpers.IsNullOrEmpty(FileName) ? SharedOptions.ExecutablePath : FileName;
			WorkDirectory = useRepository ? Repository : WorkingDirectory;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new MercurialSettingsControl());
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, Repository, "Repository");
			CommonHelpers.SetAttribute(node, WorkingDirectory, "WorkingDirectory");
			CommonHelpers.SetAttribute(node, FileName, "FileName");
			CommonHelpers.SetAttribute(node, ClearScreenBeforeAction, "ClearScreenBeforeAction");
			CommonHelpers.SetAttribute(node, ShowDebug, "ShowDebug");
			CommonHelpers.SetAttribute(node, PauseAfterAction, "PauseAfterAction");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			Repository = CommonHelpers.GetAttribute(node, Repository, "Repository");
			WorkingDirectory = CommonHelpers.GetAttribute(node, WorkingDirectory, "WorkingDirectory");
			FileName = CommonHelpers.GetAttribute(node, FileName, "FileName");
			ClearScreenBeforeAction = CommonHelpers.GetAttribute(node, ClearScreenBeforeAction, "ClearScreenBeforeAction");
			ShowDebug = CommonHelpers.GetAttribute(node, ShowDebug, "ShowDebug");
			PauseAfterAction = CommonHelpers.GetAttribute(node, PauseAfterAction, "PauseAfterAction");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			MercurialAction source = (MercurialAction)action;
			Repository = source.Repository;
			WorkingDirectory = source.WorkingDirectory;
			FileName = source.FileName;
			ClearScreenBeforeAction = source.ClearScreenBeforeAction;
			ShowDebug = source.ShowDebug;
			PauseAfterAction = source.PauseAfterAction;
		}
	}
}
