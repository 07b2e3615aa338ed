using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// The main window's project, build and view state, and the members its parts share.
	/// </summary>
	internal sealed partial class MainForm2
	{
		#region Fields

		/// <summary>
		/// The user's settings of the window, kept with the tool options in their settings file
		/// (read when first used, written on close).
		/// </summary>
		internal static readonly RecentActionOptions Preferences = LoadPreferences();

		private BuildProject project;

		/// <summary>
		/// The document and tree node shown for each action, by the action's name.
		/// </summary>
		internal Dictionary<string, PageNodePair> ProjectEntries = new Dictionary<string, PageNodePair>();

		/// <summary>
		/// The log tree of the build shown in the log panel.
		/// </summary>
		private BuildLogPlugin pageState;

		/// <summary>
		/// The text searched for in the log tree.
		/// </summary>
		private string pendingText = string.Empty;

		/// <summary>
		/// The project variables (isBusy) or the global variables (isClosing) were edited and are
		/// not yet copied back; see ApplyPendingChanges.
		/// </summary>
		private bool isBusy;
		private bool isClosing;

		/// <summary>
		/// Whether the log tree may expand or collapse a node (see OnTreeMouseDown).
		/// </summary>
		private bool isReady = true;

		/// <summary>
		/// When the log tree was last refreshed during a build.
		/// </summary>
		private DateTime lastTick;

		/// <summary>
		/// The dock layout as the window starts, restored by Reset layout.
		/// </summary>
		private MemoryStream buffer = new MemoryStream();

		private Dictionary<string, int> iconIndexByKey = new Dictionary<string, int>();

		private System.Drawing.Font boldFont;

		private AlertForm alertForm;

		private string alertMessage;

		#endregion

		#region Properties

		/// <summary>
		/// The open project; the design-time state of the actions follows it.
		/// </summary>
		internal BuildProject Project
		{
			get { return project; }
			set
			{
				project = value;
				ActionRegistry.SetProject(value);
			}
		}

		/// <summary>
		/// The manager of the last build started, or null before the first.
		/// </summary>
		internal BuildManager Manager { get; set; }

		/// <summary>
		/// The project has changed since it was opened or saved.
		/// </summary>
		internal bool IsDirty { get; set; }

		#endregion

		#region Preferences

		/// <summary>
		/// Declared so that Preferences are read at their first use (after the action types have
		/// registered their options), not whenever the runtime chooses to set up the type.
		/// </summary>
		static MainForm2()
		{
		}

		private static RecentActionOptions LoadPreferences()
		{
			RecentActionOptions preferences = new RecentActionOptions();
			BuildManager.Default.Options.Add(preferences);
			BuildManager.Default.Options.Load();
			return preferences;
		}

		/// <summary>
		/// Whether the variable popups of the settings pages open fully expanded.
		/// </summary>
		internal bool ShouldExpandPopup()
		{
			return Preferences.ShowName;
		}

		#endregion

		#region Project

		/// <summary>
		/// Records that the project has changed and shows it in the title.
		/// </summary>
		internal void MarkDirty()
		{
			IsDirty = true;
			UpdateTitle();
		}

		/// <summary>
		/// Asks whether the changes of the project are to be saved, and saves them on Yes. Cancel
		/// (or a save that fails) means the caller must stop; No when nothing has changed.
		/// </summary>
		private DialogResult ConfirmDiscardChanges()
		{
			if (Project == null || !IsDirty)
			{
				return DialogResult.No;
			}
			DialogResult result = XtraMessageBox.Show("The project has changed. Save the changes?", StringTable.ReadString(438), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (result == DialogResult.Yes && !SaveProject())
			{
				return DialogResult.Cancel;
			}
			return result;
		}

		/// <summary>
		/// Replaces the project with a new one that has one empty action list.
		/// </summary>
		private void ResetProject()
		{
			Project = new BuildProject();
			ProjectActionList list = Project.CreateActionList(StringTable.ReadString(3332) + "1");
			Project.SetCurrentActionList(list);
			RefreshView();
		}

		/// <summary>
		/// Opens the project file, or starts a new project for that file when there is no such
		/// file yet: Save then writes it there.
		/// </summary>
		private void OpenProjectFile(string path)
		{
			if (File.Exists(path))
			{
				OpenProject(path);
			}
			else
			{
				ResetProject();
				Project.ProjectFileLocation = Path.GetFullPath(path);
				UpdateTitle();
			}
		}

		/// <summary>
		/// Checks that the file just written reads back as a project, and keeps it as the most
		/// recent project.
		/// </summary>
		private void ValidateProject(string path)
		{
			try
			{
				new BuildProject().LoadProject(path);
			}
			catch (Exception e)
			{
				XtraMessageBox.Show(string.Concat(StringTable.ReadString(2435), e.Message), StringTable.ReadString(438), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			Preferences.AddRecent(path);
			RefreshTree2();
		}

		/// <summary>
		/// Shows the project: one page per action list (the current list selected), its variables,
		/// its build history and files. The project counts as unchanged afterwards.
		/// </summary>
		private void RefreshView()
		{
			foreach (XtraTabPage page in new List<XtraTabPage>(EnumerateTabPages()))
			{
				mainTabs.TabPages.Remove(page);
				page.Dispose();
			}
			ProjectEntries.Clear();
			foreach (ProjectActionList list in Project.ActionLists)
			{
				CreateTabPage(list);
			}
			ActionsDocument current = FindFirstPage();
			if (current != null)
			{
				mainTabs.SelectedTabPage = current.Page;
			}
			actionBar.SetValue(Project.OptionsData);
			alternateIcon.SetValue(ChannelRegistry.Instance.PrimaryChannel);
			isBusy = isClosing = false;
			if (!CommonHelpers.IsNullOrEmpty(Project.ProjectFileLocation))
			{
				Preferences.AddRecent(Project.ProjectFileLocation);
			}
			FillDetailTree();
			RefreshTree2();
			IsDirty = false;
			UpdateTitle();
			ApplyCurrentTab();
			UpdateAllControls();
		}

		private IEnumerable<XtraTabPage> EnumerateTabPages()
		{
			foreach (XtraTabPage page in mainTabs.TabPages)
			{
				yield return page;
			}
		}

		/// <summary>
		/// Copies the variables being edited in the window into the project and the global
		/// variables, so that what is expanded next sees them.
		/// </summary>
		internal void ClearDynamicVariables()
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(ApplyPendingChanges));
				return;
			}
			ApplyPendingChanges();
		}

		#endregion

		#region Action lists

		/// <summary>
		/// Adds a page that shows the action list, after the others.
		/// </summary>
		private XtraTabPage CreateTabPage(ProjectActionList list)
		{
			XtraTabPage page = new XtraTabPage();
			ActionsDocument document = new ActionsDocument(this, list, page);
			page.Tag = document;
			document.Tree.SelectionChanged += new EventHandler(Tree_SelectionChanged);
			document.Tree.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(Tree_FocusedNodeChanged);
			document.Tree.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(Tree_GetSelectImage);
			document.Tree.ToolTipController = toolTipController;
			document.Changed += new EventHandler(ActionList_Changed);
			mainTabs.TabPages.Add(page);
			UpdateTabIcon(page);
			return page;
		}

		/// <summary>
		/// Enables the commands of the list menu for the page (null: no page, only a new list).
		/// </summary>
		private void PrepareContextMenu(ActionsDocument page)
		{
			bool havePage = Project != null && page != null;
			newListItem.Enabled = Project != null;
			renameListItem.Enabled = removeListItem.Enabled = editActionItem.Enabled = currentListItem.Enabled = havePage;
			rebuildItem.Enabled = collapseItem.Enabled = havePage;
			enableAllItem.Enabled = enableSelectedItem.Enabled = enableOthersItem.Enabled = resetListItem.Enabled = havePage;
			UpdateActionItems(page);
		}

		/// <summary>
		/// After a list was removed: the list of the selected page becomes the current one when the
		/// project has none left, and the page images follow.
		/// </summary>
		private void RefreshActionLists()
		{
			ActionsDocument selected = FindSelectedPage();
			if (Project.FindActionListById() == null && selected != null)
			{
				Project.SetCurrentActionList(selected.ActionList);
			}
			ApplyToAllTabs();
		}

		/// <summary>
		/// Shows the document's page (none when null) and updates the commands for it.
		/// </summary>
		private void ShowDocument(ActionsDocument document)
		{
			if (document != null)
			{
				mainTabs.SelectedTabPage = document.Page;
			}
			ApplyCurrentTab();
			UpdateActionItems(document);
		}

		/// <summary>
		/// Updates the window title and the commands after the lists changed.
		/// </summary>
		private void UpdateApplicationAndCommandCenterText()
		{
			UpdateTitle();
			UpdateActionItems(FindSelectedPage());
		}

		/// <summary>
		/// Updates the commands to the state of the window.
		/// </summary>
		private void UpdateToolbar()
		{
			UpdateAllControls();
		}

		#endregion

		#region Build log and history

		/// <summary>
		/// Reads the log tree of the shown build into the log panel, all nodes expanded.
		/// </summary>
		private void PopulateTree()
		{
			ActionTree.DataSource = pageState;
			ActionTree.ExpandAll();
		}

		/// <summary>
		/// Shows the build history again.
		/// </summary>
		private void RefreshCounts()
		{
			FillDetailTree();
		}

		/// <summary>
		/// Shows the state after a build: the history with the new build and the commands.
		/// </summary>
		private void RefreshStatus()
		{
			RefreshCounts();
			UpdateAllControls();
		}

		/// <summary>
		/// Updates the commands that act on the selected history rows.
		/// </summary>
		private void UpdateDetailView()
		{
			UpdateFormatItems();
		}

		#endregion
	}
}
