/*
 * Handles the main form's bar commands and tree events for the action-list pages: reordering
 * lists, rebuilding, collapsing, executing, editing, searching and showing tooltips. Most handlers
 * start from FindSelectedPage and return early when no page is selected. Reordering keeps
 * Project.ActionLists and the tab pages of mainTabs in the same order, and edits call MarkDirty.
 * UpdateAllControls runs each Update method in turn, and each one sets bar items' Enabled state
 * from whether a project, a selected page and a tree selection exist.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Action = WelleNor.Actions.Action;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed partial class MainForm2 : XtraForm
	{
		/// <summary>
		/// Moves the selected page's action list one place later in Project.ActionLists and its tab
		/// one place right; for example, with [A,B,C] and B at index 1, RemoveAt(1) gives [A,C] and
		/// Insert(2,B) gives [A,C,B].
		/// </summary>
		void rowMoveDownItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ActionsDocument currentPage = FindSelectedPage();
			if (currentPage == null)
				return;

			int currentPosition = Project.ActionLists.IndexOf(currentPage.ActionList);
			// The last list, at index Count - 1, has nowhere to move down to.
			if (currentPosition >= Project.ActionLists.Count - 1)
				return;

			// Move the current action down a position
			Project.ActionLists.RemoveAt(currentPosition);
			Project.ActionLists.Insert(currentPosition + 1, currentPage.ActionList);

			// Inserting the selected page at index + 2 moves it down by one; the extra step
			// accounts for the page itself still sitting at its old index when the target slot is
			// counted, so this tab order keeps matching Project.ActionLists.
			mainTabs.TabPages.Insert(mainTabs.SelectedTabPageIndex + 2, mainTabs.SelectedTabPage);

			MarkDirty();
		}

		/// <summary>
		/// Mirror of the move-down handler; with [A,B,C] and B at index 1, RemoveAt(1) gives [A,C]
		/// and Insert(0,B) gives [B,A,C].
		/// </summary>
		void rowMoveUpItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ActionsDocument currentPage = FindSelectedPage();
			if (currentPage == null)
				return;

			int currentPosition = Project.ActionLists.IndexOf(currentPage.ActionList);
			// The first list, at index 0, cannot move up.
			if (currentPosition <= 0)
				return;

			// Move the current action up a position
			Project.ActionLists.RemoveAt(currentPosition);
			Project.ActionLists.Insert(currentPosition - 1, currentPage.ActionList);

			// Inserting the selected tab one index lower puts it just before its left neighbour,
			// matching the new list order.
			mainTabs.TabPages.Insert(mainTabs.SelectedTabPageIndex - 1, mainTabs.SelectedTabPage);

			MarkDirty();
		}

		/// <summary>
		/// Raised when the action list changes, so the action items are re-enabled against the
		/// current page.
		/// </summary>
		void ActionList_Changed(object sender, EventArgs e)
		{
			UpdateActionItems(FindSelectedPage());
		}

		void rebuildItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ActionsDocument page = FindSelectedPage();
			if (page == null)
				return;

			page.Rebuild();
		}

		/// <summary>
		/// Selection and focus changes both recompute the selection-dependent items, because either
		/// one can change what UpdateSelectionItems reads.
		/// </summary>
		void Tree_SelectionChanged(object sender, EventArgs e)
		{
			UpdateSelectionItems();
		}

		void Tree_FocusedNodeChanged(object sender, EventArgs e)
		{
			UpdateSelectionItems();
		}

		void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			// A tooltip is built only when the mouse is over a cell of a TreeList; elsewhere
			// e.Info stays unset and no tooltip shows.
			if (e.SelectedControl is TreeList)
			{
				TreeList treeList = (TreeList)e.SelectedControl;

				TreeListHitInfo hitInfo = treeList.CalcHitInfo(e.ControlMousePosition);

				if (hitInfo.HitInfoType == HitInfoType.Cell)
				{
					Action action = hitInfo.Node.Tag as Action;

					// Tying the tooltip to the node and column lets the controller treat movement
					// within one cell as the same object.
					TreeListCellToolTipInfo cellInfo = new TreeListCellToolTipInfo(hitInfo.Node, hitInfo.Column, null);

					// The text fills a string-table format with the node's action name and
					// description.
					string tooltipText = CommonHelpers.Format(StringTable.ReadString(3751), new object[] { action.Name, action.GetDescription() });

					e.Info = new ToolTipControllerInfo(cellInfo, tooltipText);
				}
			}
		}

		void Tree_GetSelectImage(object sender, GetSelectImageEventArgs e)
		{
			// The node image comes from its first column value; a value that is not an
			// IImageSource is passed on as null.
			e.NodeImageIndex = GetImageIndex(e.Node.GetValue(0) as IImageSource);
		}

		void collapseItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ActionsDocument page = FindSelectedPage();
			if (page == null)
				return;

			page.SetExpanded(false);
		}

		/// <summary>
		/// An add actions were done, tidy up afterward
		/// </summary>
		internal void TidyUpAfterActionAdded(Action[] actions)
		{
			// Nothing happens without a selected page; otherwise its tree is expanded before
			// InsertActions adds the new actions.
			ActionsDocument currentPage = FindSelectedPage();

			if (currentPage == null)
				return;

			// Open the tree of the selected page
			currentPage.SetExpanded(true);

			currentPage.InsertActions(actions);
		}

		internal void findActionItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ActionsDocument page = FindSelectedPage();
			if (page == null)
				return;

			// Only the first selected node is searched for; the same prefixed name is put in the
			// search box and in pendingText before FindNext runs.
			if (page.Tree.Selection.Count > 0)
			{
				Action action = page.Tree.Selection[0].Tag as Action;

				searchEdit.EditValue = string.Concat(StringTable.ReadString(3572), action.Name);
				pendingText = string.Concat(StringTable.ReadString(3572), action.Name);

				FindNext(null);
			}
		}

		void autoRefreshCheck_ItemClick(object sender, ItemClickEventArgs e)
		{
			Preferences.AutoRefresh = autoRefreshCheck.Checked;
		}

		/// <summary>
		/// The new tab is applied first, then the action items are enabled for the page it now
		/// shows.
		/// </summary>
		void mainTabs_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			ApplyCurrentTab();
			UpdateActionItems(FindSelectedPage());
		}

		void editActionItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ActionsDocument page = FindSelectedPage();

			if (page != null)
			{
				// The using block disposes the dialog; values are copied back and the project
				// marked dirty only on OK, so Cancel leaves both unchanged.
				using (ProjectActionEditorForm form = new ProjectActionEditorForm(page.ActionList))
				{
					// Check if user clicked Ok button
					if (form.ShowDialog() == DialogResult.OK)
					{
						form.CopyValueToAction();
						MarkDirty();
					}
				}
			}
		}

		void executeItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ActionsDocument page = FindSelectedPage();
			if (page == null)
				return;

			page.Execute();
		}

		void Editor_Modified(object sender, EventArgs e)
		{
			// The flag is set before MarkDirty so that MarkDirty runs with it already set.
			isBusy = true;
			MarkDirty();
		}

		void Editor_Closing(object sender, EventArgs e)
		{
			// As with Modified, the flag is set before MarkDirty is called.
			isClosing = true;
			MarkDirty();
		}

		void UpdateAllControls()
		{
			UpdateButtons();
			UpdateFileItems();
			UpdateActionItems(FindSelectedPage());
			UpdateSelectionItems();
			UpdateFormatItems();
			UpdateViewItems();
			UpdateZoomItems();
		}

		void UpdateButtons()
		{
			// OK also needs the form not to be idle, while Cancel needs only a project and a
			// selected page.
			bool haveProject = Project != null;
			bool haveCurrentPage = FindSelectedPage() != null;

			cancelButton.Enabled = haveProject && haveCurrentPage;
			okButton.Enabled = haveProject && haveCurrentPage && !IsIdle();
			actionTabs.Enabled = haveProject;
			ActionTree.Enabled = haveProject;
			detailTree.Enabled = haveProject;
			mainTabs.Enabled = haveProject;
		}

		void UpdateFileItems()
		{
			bool haveProject = Project != null;

			saveItem.Enabled = closeItem.Enabled = haveProject;
		}

		void UpdateZoomItems()
		{
			bool haveProject = Project != null;

			zoomInItem.Enabled = haveProject;
		}

		void UpdateActionItems(ActionsDocument page)
		{
			exportItem.Enabled = Project != null;

			// Paste and row copy are enabled only when the page's list name equals
			// Project.ClipboardActionName.
			pasteItem.Enabled = Project != null && page != null && page.ActionList.Name == Project.ClipboardActionName;
			copyItem.Enabled = Project != null && page != null;
			rowCopyItem.Enabled = Project != null && page != null && page.ActionList.Name == Project.ClipboardActionName;
			rebuildItem.Enabled = Project != null && page != null;
			helpItem.Enabled = Project != null && page != null;
			// Move up and down follow the tab index, so the first tab disables up and the last tab
			// disables down.
			rowMoveUpItem.Enabled = Project != null && page != null && mainTabs.SelectedTabPageIndex > 0;
			rowMoveDownItem.Enabled = Project != null && page != null && mainTabs.SelectedTabPageIndex < mainTabs.TabPages.Count - 1;
		}

		internal void UpdateSelectionItems()
		{
			ActionsDocument page = FindSelectedPage();
			bool havePage = page != null;
			bool haveProject = Project != null;
			// The count is zero without a page, so Selection[0] is read below only when exactly
			// one node is selected.
			int selectedCount = havePage ? page.Tree.Selection.Count : 0;

			optionsItem.Enabled = helpItem.Enabled = haveProject && havePage;

			redoItem.Enabled = findItem.Enabled = haveProject && havePage && selectedCount == 1;

			undoItem.Enabled = replaceItem.Enabled = rowDeleteItem.Enabled = rowPasteItem.Enabled =
				rowInsertItem.Enabled = saveAllItem.Enabled = cleanItem.Enabled = haveProject && havePage && selectedCount > 0;

			// Refresh needs the single selected node to have a previous sibling, and select-all
			// needs it to have a parent.
			refreshItem.Enabled = haveProject && havePage && selectedCount == 1 && page.Tree.Selection[0].PrevNode != null;
			selectAllItem.Enabled = haveProject && havePage && selectedCount == 1 && page.Tree.Selection[0].ParentNode != null;

			rowDuplicateItem.Enabled = deleteItem.Enabled = haveProject && havePage && selectedCount > 0;

			rowSelectItem.Enabled = haveProject && havePage && selectedCount == 1;
		}

		void UpdateFormatItems()
		{
			// These items depend on the detail tree's selection, not on the page tree.
			bool haveSelection = Project != null && detailTree.Selection.Count > 0;

			cutItem.Enabled = formatMenu.Enabled = boldItem.Enabled = italicItem.Enabled = haveSelection;
		}

		void UpdateViewItems()
		{
			bool haveProject = Project != null;

			wrapCheck.Enabled = autoRefreshCheck.Enabled = showTreeCheck.Enabled = showLogCheck.Enabled =
				autoSaveCheck.Enabled = verboseCheck.Enabled = debugCheck.Enabled = traceCheck.Enabled =
				lockCheck.Enabled = hideCheck.Enabled = searchEdit.Enabled = haveProject;
		}

		void alertControl_GetDesiredAlertFormWidth(object sender, AlertFormWidthEventArgs e)
		{
			using (Graphics graphics = CreateGraphics())
			{
				Size textSize = TextRenderer.MeasureText(graphics, alertMessage, Font);
				// The width is the text width plus 100 pixels, capped at a quarter of the primary
				// screen's working area; on a 1920-pixel-wide area, 300-pixel text gives 400,
				// which is kept, and 500-pixel text gives 600, which is capped to 480.
				int width = textSize.Width + 100;

				Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
				int maxWidth = workingArea.Width / 4;

				if (width > maxWidth)
					width = maxWidth;

				e.Width = width;
			}
		}

		internal void RemoveProjectEntry(string name)
		{
			try
			{
				// Null or empty names are ignored, and any exception from Remove is swallowed so
				// the caller carries on.
				if (!CommonHelpers.IsNullOrEmpty(name))
					ProjectEntries.Remove(name);
			}
			catch
			{
			}
		}
	}
}
