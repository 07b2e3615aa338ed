/*
 * Handles the main form's commands: removing an action list, passing the four numbered commands to
 * the selected document, starting build actions, editing project and build-tree settings, and
 * reacting to alert clicks. It also filters the action tree by node result and preference flags,
 * walking each subtree children-first. Find next and find previous move through the tree in
 * depth-first order, matching either an action-name prefix or a pattern on the second column. Much
 * of the shared state sits in Preferences, which the check-item handlers write and the filter and
 * matching code read. The pendingText field holds the search text, and alertForm holds the alert
 * form captured when it loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using WelleNor;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class MainForm2 : XtraForm
    {
        private void OnRemoveActionListClick(object sender, ItemClickEventArgs e)
        {
            ActionsDocument document = FindSelectedPage();
            // When FindSelectedPage returns null, nothing happens and no confirmation is shown.
            if (document != null)
            {
                string format = StringTable.ReadString(3519);
                object[] args = new object[] {document.ActionList.Name};
                // Only a Cancel result stops the removal. Any other result from the OK/Cancel box
                // goes on to the check below.
                if (
                    XtraMessageBox.Show(CommonHelpers.Format(format, args), StringTable.ReadString(438),
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                // The list is removed only when PathValidator.Call returns true for this list's ID
                // and the project's current action-list ID. Otherwise the confirmed removal
                // silently does nothing.
                if (PathValidator.Call(document.ActionList.ActionListID, Project.CurrentActionListId))
                {
                    // The tab is removed before the list so that FindSelectedPage below returns
                    // whatever page the tab control selects next. That page is shown before the
                    // list view is refreshed and the project is marked dirty.
                    mainTabs.TabPages.Remove(mainTabs.SelectedTabPage);
                    Project.ActionLists.Remove(document.ActionList);
                    ShowDocument(FindSelectedPage());
                    RefreshActionLists();
                    MarkDirty();
                }
            }
        }

        /// <summary>
        /// Each numbered command handler follows the same pattern: do nothing without a selected
        /// document, or else forward to that document's matching Perform method.
        /// </summary>
        private void OnFirstCommandClick(object sender, ItemClickEventArgs e)
        {
            ActionsDocument document = FindSelectedPage();
            if (document == null)
            {
                return;
            }
            document.PerformFirstCommand();
        }

        /// <summary>
        /// The build, rebuild, clean, run and stop handlers differ only in the BuildAction value
        /// they pass to HandleBuildAction.
        /// </summary>
        private void OnBuildClick(object sender, ItemClickEventArgs e)
        {
            HandleBuildAction(BuildAction.Build);
        }

        private void OnRebuildClick(object sender, ItemClickEventArgs e)
        {
            HandleBuildAction(BuildAction.Rebuild);
        }

        private void OnCleanClick(object sender, ItemClickEventArgs e)
        {
            HandleBuildAction(BuildAction.Clean);
        }

        private void OnStateChanged(object sender, EventArgs e)
        {
            UpdateToolbar();
        }

        private void OnSecondCommandClick(object sender, ItemClickEventArgs e)
        {
            ActionsDocument document = FindSelectedPage();
            if (document == null)
            {
                return;
            }
            document.PerformSecondCommand();
        }

        private void OnThirdCommandClick(object sender, ItemClickEventArgs e)
        {
            ActionsDocument document = FindSelectedPage();
            if (document == null)
            {
                return;
            }
            document.PerformThirdCommand();
        }

        private void OnFourthCommandClick(object sender, ItemClickEventArgs e)
        {
            ActionsDocument document = FindSelectedPage();
            if (document == null)
            {
                return;
            }
            document.PerformFourthCommand();
        }

        private void OnAlertFormLoad(object sender, AlertFormEventArgs e)
        {
            // Keeps the loaded alert form so that OnAlertClick can close it later. The "as" cast
            // stores null if the form is not an AlertForm.
            alertForm = e.AlertForm as AlertForm;
        }

        private void OnAlertClick(object sender, AlertClickEventArgs e)
        {
            // Passes true to AlertClickHandledSetter for the event. A minimized window is then
            // restored as maximized rather than normal, and the last captured alert form is closed
            // if there is one.
            AlertClickHandledSetter.Invoke(e, true);
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Maximized;
            }
            if (alertForm != null)
            {
                AlertFormCloser.Invoke(alertForm);
            }
        }

        private void EditProjectSettings()
        {
            // The dialog edits a clone, so Cancel discards every change. On OK the clone's values
            // are copied back into the live project, the project is saved, and the form is marked
            // dirty.
            BuildProject projectCopy = this.Project.Clone();
            ActionSettingsForm2 settingsForm = new ActionSettingsForm2(projectCopy);
            try
            {
                DialogResult dr = settingsForm.ShowDialog(this);
                if (dr == DialogResult.OK)
                {
                    this.Project.CopyFrom(projectCopy);
                    ProjectSaver.Save(this.Project);

                    this.MarkDirty();
                }
            }
            finally
            {
                // settingsForm is assigned before the try, so this check always passes. The form
                // is disposed whatever the dialog result, even if ShowDialog throws.
                if (settingsForm != null)
                {
                    settingsForm.Dispose();
                }
            }
        }

        private void OnProjectSettingsClick(object sender, ItemClickEventArgs e)
        {
            EditProjectSettings();
        }

        private void OnTabsDragOver(object sender, DragEventArgs e)
        {
            // DragEventArgs carries screen coordinates, so the point is converted to mainTabs
            // client coordinates before the hit test. Hovering over a page header selects that
            // page during the drag.
            Point screenPoint = new Point(e.X, e.Y);
            XtraTabHitInfo xtraTabHitInfo = mainTabs.CalcHitInfo(mainTabs.PointToClient(screenPoint));
            if (xtraTabHitInfo.HitTest == XtraTabHitTest.PageHeader)
            {
                mainTabs.SelectedTabPage = (XtraTabPage)xtraTabHitInfo.Page;
            }
        }

        private void OnRunClick(object sender, ItemClickEventArgs e)
        {
            HandleBuildAction(BuildAction.Run);
        }

        private void OnStopClick(object sender, ItemClickEventArgs e)
        {
            HandleBuildAction(BuildAction.Stop);
        }

        private void OnBuildTreeClick(object sender, ItemClickEventArgs e)
        {
            // The dialog is given BuildManager.Default.Options itself and has no owner. On OK the
            // form refreshes its nodes before the options are saved. On Cancel nothing is saved
            // here.
            BuildTreeForm buildTreeForm = new BuildTreeForm(BuildManager.Default.Options);
            try
            {
                if (buildTreeForm.ShowDialog() == DialogResult.OK)
                {
                    buildTreeForm.RefreshNodes();
                    BuildManager.Default.Options.Save();
                }
            }
            finally
            {
                if (buildTreeForm != null)
                {
                    buildTreeForm.Dispose();
                }
            }
        }

        /// <summary>
        /// Works together with UpdateNodeVisibility in mutual recursion. Every child is visited,
        /// even after one returns true, so each child subtree has its visibility updated. The
        /// result is true if any child reports itself visible.
        /// </summary>
        private bool HasVisibleChildren(TreeListNode parentNode)
        {
            bool hasError = false;
            foreach (TreeListNode node in parentNode.Nodes) {
                if (UpdateNodeVisibility(node))
                {
                    hasError = true;
                }
            }
            return hasError;
        }

        /// <summary>
        /// Children are processed first, and the node's own return value then tells its parent
        /// whether it counts as visible. Example: a Failure node with Enabled off and no visible
        /// children gets NodeVisibleSetter(node, false) and returns false. The same node with one
        /// visible child gets true. Nodes whose column 0 holds no ActionNode, and action nodes that
        /// are not completed, just return their children's result and are never passed to
        /// NodeVisibleSetter.
        /// </summary>
        private bool UpdateNodeVisibility(TreeListNode node)
        {
            bool hasError = HasVisibleChildren(node);
            var actionNode = node[0] as ActionNode;
            if (actionNode != null)
            {
                // Each completed result has its own preference: Failure uses Enabled,
                // FailureIgnored uses AutoStart, and every other completed result uses
                // ConfirmOnRun. When the preference is set, the node counts as visible and
                // NodeVisibleSetter is not called.
                if (WelleNor.Actions.Action.IsCompleted(actionNode.Result))
                {
                    if (actionNode.Result == ActionResult.Failure)
                    {
                        if (!Preferences.Enabled)
                        {
                            NodeVisibleSetter.Invoke(node, hasError);
                            return hasError;
                        }
                        return true;
                    }
                    if (actionNode.Result == ActionResult.FailureIgnored)
                    {
                        if (!Preferences.AutoStart)
                        {
                            NodeVisibleSetter.Invoke(node, hasError);
                            return hasError;
                        }
                        return true;
                    }
                    if (!Preferences.ConfirmOnRun)
                    {
                        NodeVisibleSetter.Invoke(node, hasError);
                        return hasError;
                    }
                    return true;
                }
            }
            return hasError;
        }

        private void OnShowTreeCheckClick(object sender, ItemClickEventArgs e)
        {
            // showTreeCheck drives Enabled, which decides Failure nodes. The filter is reapplied
            // at once.
            Preferences.Enabled = showTreeCheck.Checked;

            ApplyFilter();
        }

        private void ApplyFilter()
        {
            // After the refresh, only the first root node and its subtree are walked. Any other
            // root nodes keep their current visibility.
            TreeListRefresher.Invoke(ActionTree);

            if (ActionTree.Nodes.Count > 0)
            {
                this.UpdateNodeVisibility(ActionTree.Nodes[0]);
            }
        }

        private void OnShowLogCheckClick(object sender, ItemClickEventArgs e)
        {
            // showLogCheck drives ConfirmOnRun, which decides completed results other than Failure
            // and FailureIgnored.
            Preferences.ConfirmOnRun = showLogCheck.Checked;

            ApplyFilter();
        }

        private void OnAutoSaveCheckClick(object sender, ItemClickEventArgs e)
        {
            // autoSaveCheck drives AutoStart, which decides FailureIgnored nodes.
            Preferences.AutoStart = autoSaveCheck.Checked;
            ApplyFilter();
        }

        /// <summary>
        /// Returns the pre-order successor: the first child, or else the next sibling, or else the
        /// next sibling of the nearest ancestor that has one. It returns null after the last node
        /// in the tree. A collapsed node is expanded and collapsed again, so its children are
        /// walked while it stays collapsed.
        /// </summary>
        internal TreeListNode GetNextNode(TreeListNode current)
        {
            if (current.HasChildren)
            {
                if (!current.Expanded)
                {
                    current.Expanded = true;
                    current.Expanded = false;
                }
                return current.Nodes.FirstNode;
            }
            TreeListNode node = current.NextNode;
            if (node == null)
            {
                // Climbs from the current node. For example, the last child of the last child of a
                // root yields the root's next sibling, or null if that root is the last.
                node = current;
                while ((node = node.ParentNode) != null)
                {
                    if (node.NextNode != null)
                    {
                        return node.NextNode;
                    }
                }
            }
            else
            {
                return node;
            }
            return null;
        }

        internal TreeListNode GetPreviousNode(TreeListNode node)
        {
            // Reverses GetNextNode. A node with a previous sibling yields that sibling's deepest
            // last descendant. A first child yields its parent, and the first root yields null.
            TreeListNode ok = null;
            ok = node.PrevNode;
            if (ok == null)
            {
                ok = node.ParentNode;
            }
            else
            {
                ok = GetLastDescendant(ok);
            }
            return ok;
        }

        private TreeListNode GetLastDescendant(TreeListNode node)
        {
            // Follows the last child at each level until reaching a leaf, toggling Expanded the
            // same way GetNextNode does.
            while (node.HasChildren)
            {
                if (!node.Expanded)
                {
                    node.Expanded = true;
                    node.Expanded = false;
                }

                node = node.Nodes.LastNode;
            }
            return node;
        }

        internal bool FindNext()
        {
            // Searches from the focused node. If no node is focused, the search starts at the
            // first root.
            return FindNext(ActionTree.FocusedNode);
        }

        internal bool FindNext(TreeListNode startNode)
        {
            bool ok = false;
            // BeginUpdate and EndUpdate are paired through finally, so the tree is unlocked even
            // if matching throws. The search does not wrap around. When no match is found, focus
            // stays where it was and false is returned.
            ActionTree.BeginUpdate();
            try
            {
                TreeListNode match = this.FindNextMatch(startNode);
                if (match != null)
                {
                    ActionTree.FocusedNode = match;
                    ActionTree.FocusedColumn = nameColumn;
                    // The match gets focus in nameColumn and is scrolled into view.
                    MakeNodeVisibleCaller.Invoke(ActionTree, match);
                    ok = true;
                }
            }
            finally
            {
                ActionTree.EndUpdate();
            }
            return ok;
        }

        internal bool FindPrevious()
        {
            return FindPrevious(ActionTree.FocusedNode);
        }

        internal bool FindPrevious(TreeListNode startNode)
        {
            bool ok = false;
            ActionTree.BeginUpdate();
            try
            {
                TreeListNode match = this.FindPreviousMatch(startNode);
                if (match != null)
                {
                    ActionTree.FocusedNode = match;
                    ActionTree.FocusedColumn = nameColumn;
                    MakeNodeVisibleCaller.Invoke(ActionTree, match);
                    ok = true;
                }
            }
            finally
            {
                ActionTree.EndUpdate();
            }
            return ok;
        }

        private TreeListNode FindNextMatch(TreeListNode node)
        {
            if (node == null)
            {
                // With no start node, the first root node is tested itself. Otherwise the search
                // begins after the start node.
                node = ActionTree.Nodes.FirstNode;
            }
            else
            {
                node = GetNextNode(node);
            }

            while (node != null)
            {
                if (IsMatch(node))
                {
                    return node;
                }
                node = GetNextNode(node);
            }

            return null;
        }

        private TreeListNode FindPreviousMatch(TreeListNode node)
        {
            if (node == null)
            {
                // With no start node, the search begins at the last root node itself rather than
                // at that root's last descendant.
                node = ActionTree.Nodes.LastNode;
            }
            else
            {
                node = GetPreviousNode(node);
            }

            while (node != null)
            {
                if (IsMatch(node))
                {
                    return node;
                }
                node = GetPreviousNode(node);
            }

            return null;
        }

        /// <summary>
        /// In prefix mode, only the action name is compared with the text after the prefix, and
        /// only for the length of that text. If that text is "Comp", an action named "Compile"
        /// matches, while an action named "Comp" does not match the text "Compile".
        /// </summary>
        private bool IsMatch(TreeListNode node)
        {
            // The search text is in prefix mode when it starts with string 3572. In that mode,
            // only nodes whose column 0 holds an ActionNode can match.
            if (this.pendingText.StartsWith(StringTable.ReadString(3572)))
            {
                var actionNode = node[0] as ActionNode;
                if (actionNode != null)
                {
                    // string.Compare with a length compares case-sensitively under the current
                    // culture. The length is the search text's length minus the prefix length, so
                    // an empty remainder matches every action node.
                    if (string.Compare(actionNode.ActionName, 0, this.pendingText, StringTable.ReadString(3572).Length, this.pendingText.Length - StringTable.ReadString(3572).Length) == 0)
                    {
                        return true;
                    }
                }
            }
            else
            {
                // In pattern mode, the second column's text is matched. Nodes without a string
                // there never match.
                var text = node[1] as string;
                if (text != null)
                {
                    var logNode = node[0] as ILogNode;
                    // ActionNode rows are searched only when RunInBackground is set, and all other
                    // rows only when LogErrors is set. Both flags are read on every call, so
                    // changes apply to the next search.
                    if (logNode is ActionNode)
                    {
                        if (!Preferences.RunInBackground)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (!Preferences.LogErrors)
                        {
                            return false;
                        }
                    }
                    // The match uses the current MatchMode and passes ShowStatus as the last
                    // argument.
                    return CommonHelpers.MatchesPattern(text, this.pendingText, Preferences.MatchMode, Preferences.ShowStatus);
                }
            }
            return false;
        }

        private void OnFindNextClick(object sender, ItemClickEventArgs e)
        {
            this.FindNext();
        }

        private void OnFindPreviousClick(object sender, ItemClickEventArgs e)
        {
            this.FindPrevious();
        }

        private void OnActionTreeCustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Only the focused cell in the focused column is affected. Its text is drawn again
            // with the focused-cell appearance's fore color and font.
            if ((e.Node == ActionTree.FocusedNode))
            {
                if ((e.Column == ActionTree.FocusedColumn))
                {
                    AppearanceObject appearance = AppearanceFactory.Invoke(FocusedCellAppearanceGetter.Invoke(TreeListAppearanceGetter.Invoke(ActionTree)));
                    TextPainter.Invoke(GraphicsFactory.Call(), BoundsGetter.Invoke(e), CellTextGetter.Invoke(e),
                                       AppearanceForeColorGetter.Invoke(appearance), FontGetter.Invoke(appearance));
                }
            }
        }

        private void UpdateMatchMode()
        {
            // Both match-mode handlers call this method, so the mode depends only on verboseCheck:
            // checked gives Normal, and unchecked gives WildCard.
            if (verboseCheck.Checked)
            {
                Preferences.MatchMode = StringMatchMode.Normal;
                return;
            }
            Preferences.MatchMode = StringMatchMode.WildCard;
        }

        private void OnNormalMatchClick(object sender, ItemClickEventArgs e)
        {
            this.UpdateMatchMode();
        }

        private void OnWildcardMatchClick(object sender, ItemClickEventArgs e)
        {
            this.UpdateMatchMode();
        }

        private void OnTraceCheckClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the filter toggles, this one and the lock toggle below store their flag
            // without calling ApplyFilter. They take effect on the next find.
            Preferences.ShowStatus = traceCheck.Checked;
        }

        private void OnLockCheckClick(object sender, ItemClickEventArgs e)
        {
            Preferences.RunInBackground = lockCheck.Checked;
        }
    }
}
