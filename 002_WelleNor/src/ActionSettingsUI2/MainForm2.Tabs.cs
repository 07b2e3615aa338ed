/*
 * Keeps the main form's tab pages, result tree and summary panel in step with the running project.
 * Each tab page carries its ActionsDocument in Tag, and the selected one is found through
 * FindSelectedPage. The summary reads Manager.RootAction and the counters in pageState. The tree
 * is rebuilt only when pageState.isDirty is set, and the rebuild runs under a lock on pageState.
 * Tree handlers colour rows by node kind and result, and turn arrow keys into cell or tree
 * navigation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using WelleNor.Actions;
using Action = WelleNor.Actions.Action;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed partial class MainForm2 : XtraForm
	{
		private void UpdateSummary()
		{
			// Reads every summary value from the root action, so it reflects the whole run rather
			// than the selected tab.
			Action rootAction = Manager.RootAction;

			logoPicture.Visible = true;
			logoPicture.Image = CommonHelpers.GetResultImage(rootAction.Result);
			logoLabel.Text = rootAction.Name.ToString();

			string startTime = rootAction.StartTime.ToString();
			// An EndTime still equal to DateTime.MinValue counts as unset and is shown as a fixed
			// table string instead of a date.
			string endTime = rootAction.EndTime != DateTime.MinValue
				? rootAction.EndTime.ToString()
				: StringTable.ReadString(3182);

			countLabel.Text = String.Format(StringTable.ReadString(3095), startTime, endTime,
				CommonHelpers.ToReadableDuration(rootAction.Duration));

			// busyLabel shows ActionCount, elapsedLabel shows FailureCount and detailLabel shows
			// IgnoredFailureCount, each after its own table prefix.
			busyLabel.Text = StringTable.ReadString(3203) + pageState.ActionCount.ToString();
			elapsedLabel.Text = StringTable.ReadString(3244) + pageState.FailureCount.ToString();
			detailLabel.Text = StringTable.ReadString(3279) + pageState.IgnoredFailureCount.ToString();

			// One progress value feeds both the progress bar and WinMmSoundNative.Update.
			int progress = Manager.Progress();
			progressBar.Position = progress;
			WinMmSoundNative.Update(progress);
		}

		private void ApplyCurrentTab()
		{
			ActionsDocument document = FindSelectedPage();
			// The registry is assigned even when no page is selected, so it then becomes null;
			// only Apply is skipped in that case.
			ActionRegistry.ActionListOps = document;
			if (document != null)
			{
				document.Apply();
			}
		}

		private void RefreshTree()
		{
			if (pageState.isDirty)
			{
				// Rebuilding and clearing isDirty both happen while holding the pageState lock,
				// with a 100 ms timeout on acquiring it.
				using (MonitorLock treeLock = MonitorLock.Acquire(pageState, TimeSpan.FromMilliseconds(100)))
				{
					ResetTree();
					pageState.isDirty = false;
				}

				if (Preferences.ShowDescription)
				{
					// After a rebuild with ShowDescription on, the top index is set to the visible
					// count, which scrolls the tree toward its last node.
					ActionTree.TopVisibleNodeIndex = ActionTree.VisibleNodesCount;
				}
			}
		}

		private void ResetTree()
		{
			// PopulateTree runs between Begin and EndUnboundLoad so the TreeList takes all added
			// nodes as one batch.
			ActionTree.BeginUnboundLoad();
			PopulateTree();
			ActionTree.EndUnboundLoad();
		}

		private void ResetAllTabs()
		{
			foreach (XtraTabPage page in mainTabs.TabPages)
			{
				// Tag must hold an ActionsDocument; with `as`, any other value gives null and the
				// next call throws.
				ActionsDocument document = page.Tag as ActionsDocument;
				document.Reset();
			}
		}

		private void SetAllTabsEnabled(bool enabled)
		{
			foreach (XtraTabPage page in mainTabs.TabPages)
			{
				ActionsDocument document = page.Tag as ActionsDocument;
				document.SetAllTabsEnabled(enabled);
			}
		}

		private void OnGetCustomNodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
		{
			// Column 0 holds the node object that decides the colour.
			object nodeTag = e.Node.GetValue(0);
			if (nodeTag is LogMessageNode)
			{
				LogMessageNode node = nodeTag as LogMessageNode;

				// Log message and section nodes use the same mapping: Error gives light coral,
				// Success pale green, Warning pale goldenrod, and Normal keeps the default.
				if (node.Level == LogMessageType.Normal)
				{
					return;
				}
				else if (node.Level == LogMessageType.Error)
				{
					e.Appearance.BackColor = Color.LightCoral;
					return;
				}
				else if (node.Level == LogMessageType.Success)
				{
					e.Appearance.BackColor = Color.PaleGreen;
					return;
				}
				else if (node.Level == LogMessageType.Warning)
				{
					e.Appearance.BackColor = Color.PaleGoldenrod;
					return;
				}
			}
			else if (nodeTag is SectionNode)
			{
				SectionNode node = nodeTag as SectionNode;

				if (node.Level == LogMessageType.Normal)
				{
					return;
				}
				else if (node.Level == LogMessageType.Error)
				{
					e.Appearance.BackColor = Color.LightCoral;
					return;
				}
				else if (node.Level == LogMessageType.Success)
				{
					e.Appearance.BackColor = Color.PaleGreen;
					return;
				}
				else if (node.Level == LogMessageType.Warning)
				{
					e.Appearance.BackColor = Color.PaleGoldenrod;
					return;
				}
			}
			else if (nodeTag is ActionNode)
			{
				ActionNode node = nodeTag as ActionNode;

				// A failed result overrides any colour the action defines; otherwise the action's
				// own BackColor is used when it is found and not Color.Empty.
				if (node.Result == ActionResult.Failure)
				{
					e.Appearance.BackColor = Color.LightCoral;
					return;
				}
				else if (node.Result == ActionResult.FailureIgnored)
				{
					e.Appearance.BackColor = Color.PaleGoldenrod;
					return;
				}

				Action actionFinish = Project.FindAction(node.ActionName);

				if (actionFinish != null)
				{
					if (actionFinish.BackColor != Color.Empty)
					{
						e.Appearance.BackColor = actionFinish.BackColor;
					}
				}
			}
		}

		private void OnRefreshRequested(object sender, EventArgs e)
		{
			FinishBuild();
		}

		private void OnTreeKeyDown(object sender, KeyEventArgs e)
		{
			// Every exception is swallowed, so a failure before e.Handled is set leaves the key to
			// default handling.
			try
			{
				TreeList tree = sender as TreeList;

				if (tree.FocusedNode == null)
				{
					return;
				}

				// With Shift held, or focus past the first visible column, Left and Right move
				// between cells and C copies the cell text.
				if (e.Shift || tree.FocusedColumn.VisibleIndex > 0)
				{
					if (tree.FocusedColumn == null)
					{
						return;
					}

					int index = tree.FocusedColumn.VisibleIndex;

					if (e.KeyCode == Keys.Left)
					{
						if (index > 0)
						{
							tree.FocusedColumn = tree.GetColumnByVisibleIndex(index - 1);
						}

						e.Handled = true;
					}
					else if (e.KeyCode == Keys.Right)
					{
						// A null column past the last visible one leaves focus where it is, but
						// the key is still marked handled.
						TreeListColumn column = tree.GetColumnByVisibleIndex(index + 1);

						if (column != null)
						{
							tree.FocusedColumn = column;
						}

						e.Handled = true;
					}
					else if (e.KeyCode == Keys.C)
					{
						// Copying does not set e.Handled, so the key press still reaches default
						// processing.
						object value = tree.FocusedNode.GetValue(tree.FocusedColumn);

						if (value != null)
						{
							string formattedValue = value.ToString();
							if (formattedValue != null)
							{
								Clipboard.SetText(formattedValue);
							}
						}
					}
				}
				else if (e.KeyCode == Keys.Left)
				{
					ILogNode logNode = tree.FocusedNode.GetValue(0) as ILogNode;
					// Left collapses an expanded node that has children; on a leaf or a collapsed
					// node it moves to the parent, if there is one.
					if (!logNode.HasChildren() || !tree.FocusedNode.Expanded)
					{
						TreeListNode parentNode = tree.FocusedNode.ParentNode;
						if (parentNode != null)
						{
							CommonHelpers.SelectNode(tree, parentNode);
						}
					}
					else
					{
						tree.FocusedNode.Expanded = false;
					}

					e.Handled = true;
				}
				else if (e.KeyCode == Keys.Right)
				{
					ILogNode logNode = tree.FocusedNode.GetValue(0) as ILogNode;
					// Right expands a collapsed parent, or steps to the first child when the
					// parent is already expanded; on a leaf it only consumes the key.
					if (logNode.HasChildren())
					{
						if (tree.FocusedNode.Expanded)
						{
							CommonHelpers.SelectNode(tree, tree.FocusedNode.FirstNode);
						}
						else
						{
							tree.FocusedNode.Expanded = true;
						}
					}

					e.Handled = true;
				}
			}
			catch
			{
			}
		}

		private void OnStopClick(object sender, EventArgs e)
		{
			if (!IsIdle())
			{
				try
				{
					// Stopping goes through Manager.Prepare with a Failure result, and only while
					// a build is running; any error is ignored.
					Manager.Prepare(ActionResult.Failure);
				}
				catch
				{
				}
			}
		}

		private void ClearSummary()
		{
			// Only the text labels are cleared; the logo picture and the progress bar keep their
			// state.
			logoLabel.Text = countLabel.Text = elapsedLabel.Text = busyLabel.Text = detailLabel.Text = "";
		}

		private void OnStartupRequested(object sender, EventArgs e)
		{
			HandleBuildAction(BuildAction.Start);
		}

		private void OnTabMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				XtraTabControl control = sender as XtraTabControl;
				// The hit test uses the current cursor position, turned from screen into control
				// coordinates, rather than e.Location.
				Point point = Control.MousePosition;

				XtraTabHitInfo info = control.CalcHitInfo(control.PointToClient(point));
				if (info.HitTest == XtraTabHitTest.PageHeader)
				{
					mainTabs.SelectedTabPage = info.Page;
					ActionsDocument page = info.Page.Tag as ActionsDocument;
					PrepareContextMenu(page);

					contextMenu.ShowPopup(point);
					return;
				}

				// A click outside a page header builds the menu with no document.
				PrepareContextMenu(null);
				contextMenu.ShowPopup(point);
			}
		}

		internal XtraTabPage AddBuildTab(bool showPathDialog)
		{
			BuildProject project = Project;
			string namePrefix = StringTable.ReadString(3332);
			// The new list is named with the table prefix plus the list count plus one; with 2
			// lists the suffix is "3".
			int number = Project.ActionLists.Count + 1;
			ProjectActionList projectAction = project.CreateActionList(namePrefix + number.ToString());
			XtraTabPage projectPage = CreateTabPage(projectAction);
			mainTabs.SelectedTabPage = projectPage;

			if (showPathDialog)
			{
				// The new page is already selected, so the rename dialog opens for it.
				OnSetPathClick(null, null);
			}

			PrepareContextMenu(FindSelectedPage());
			UpdateApplicationAndCommandCenterText();
			MarkDirty();

			return projectPage;
		}

		private void OnNewTabClick(object sender, ItemClickEventArgs e)
		{
			XtraTabPage projectPage = AddBuildTab(true);
		}

		private void OnSetPathClick(object sender, ItemClickEventArgs e)
		{
			ActionsDocument document = FindSelectedPage();
			SetDocumentPath(document);
		}

		internal void SetDocumentPath(ActionsDocument document)
		{
			if (document != null)
			{
				// A null result from the dialog leaves the name unchanged.
				string candidateName = InputDialog.ShowInput(StringTable.ReadString(3359), document.ActionList.Name, false);
				if (candidateName != null)
				{
					// An unchanged name returns without marking the project dirty; a name held by
					// another list shows an error and keeps the old name.
					if (document.ActionList.Name == candidateName)
					{
						return;
					}

					if (Project.GetActionListFromName(candidateName) != null)
					{
						MessageBox.Show(StringTable.ReadString(3420), StringTable.ReadString(438), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}

					document.ActionList.Name = candidateName;
					// After a rename the selected tab's icon is refreshed and the project is
					// marked dirty.
					UpdateTabIcon(mainTabs.SelectedTabPage);
					MarkDirty();
				}
			}
		}
	}
}
