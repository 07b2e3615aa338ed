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
        private void OnRemoveActionListClick(object a, ItemClickEventArgs b)
        {
            // A null result means no action list page is selected, and the click is ignored.
            ActionsDocument c = FindSelectedPage();
            if (c != null)
            {
                string f = StringTable.ReadString(3519);
                object[] d = new object[] {c.ActionList.Name};
                // Cancel leaves everything unchanged. The tab and the list are removed only if
                // PathValidator.Call also returns true.
                if (
                    XtraMessageBox.Show(CommonHelpers.Format(f, d), StringTable.ReadString(438),
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                if (PathValidator.Call(c.ActionList.ActionListID, Project.CurrentActionListId))
                {
                    // The tab is removed first so that FindSelectedPage returns the page now
                    // selected. That may be null, and it is passed to ShowDocument as it is.
                    mainTabs.TabPages.Remove(mainTabs.SelectedTabPage);
                    Project.ActionLists.Remove(c.ActionList);
                    ShowDocument(FindSelectedPage());
                    RefreshActionLists();
                    MarkDirty();
                }
            }
        }

        private void OnFirstCommandClick(object a, ItemClickEventArgs b)
        {
            ActionsDocument c = FindSelectedPage();
            if (c == null)
            {
                return;
            }
            c.PerformFirstCommand();
        }

        private void OnBuildClick(object a, ItemClickEventArgs b)
        {
            HandleBuildAction(BuildAction.Build);
        }

        private void OnRebuildClick(object a, ItemClickEventArgs b)
        {
            HandleBuildAction(BuildAction.Rebuild);
        }

        private void OnCleanClick(object a, ItemClickEventArgs b)
        {
            HandleBuildAction(BuildAction.Clean);
        }

        private void OnStateChanged(object a, EventArgs b)
        {
            UpdateToolbar();
        }

        private void OnSecondCommandClick(object a, ItemClickEventArgs b)
        {
            ActionsDocument c = FindSelectedPage();
            if (c == null)
            {
                return;
            }
            c.PerformSecondCommand();
        }

        private void OnThirdCommandClick(object a, ItemClickEventArgs b)
        {
            ActionsDocument c = FindSelectedPage();
            if (c == null)
            {
                return;
            }
            c.PerformThirdCommand();
        }

        private void OnFourthCommandClick(object a, ItemClickEventArgs b)
        {
            ActionsDocument c = FindSelectedPage();
            if (c == null)
            {
                return;
            }
            c.PerformFourthCommand();
        }

        private void OnAlertFormLoad(object a, AlertFormEventArgs b)
        {
            // The alert window is kept here so that a later click on the alert can pass it on.
            alertForm = b.AlertForm as AlertForm;
        }

        private void OnAlertClick(object a, AlertClickEventArgs b)
        {
            AlertClickHandledSetter.Invoke(b, true);
            // A minimized window is restored as maximized rather than normal. Any other window
            // state is left unchanged.
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Maximized;
            }
            if (alertForm != null)
            {
                AlertFormCloser.Invoke(alertForm);
            }
        }

        /// <summary>
        /// The dialog edits a clone, so Cancel discards every change. On OK the clone is copied
        /// back and the project is saved before it is marked dirty.
        /// </summary>
        private void EditProjectSettings()
        {
            BuildProject c = this.Project.Clone();
            ActionSettingsForm2 d = new ActionSettingsForm2(c);
            try
            {
                DialogResult dr = d.ShowDialog(this);
                if (dr == DialogResult.OK)
                {
                    this.Project.CopyFrom(c);
                    ProjectSaver.Save(this.Project);

                    this.MarkDirty();
                }
            }
            finally
            {
                // The dialog is disposed in finally, whether it closes with OK, Cancel or an
                // exception.
                if (d != null)
                {
                    d.Dispose();
                }
            }
        }

        private void OnProjectSettingsClick(object a, ItemClickEventArgs b)
        {
            EditProjectSettings();
        }

        /// <summary>
        /// DragEventArgs gives screen coordinates, so they are converted to client coordinates
        /// before the hit test. Hovering over a page header during a drag selects that page.
        /// </summary>
        private void OnTabsDragOver(object a, DragEventArgs b)
        {
            Point d = new Point(b.X, b.Y);
            XtraTabHitInfo xtraTabHitInfo = mainTabs.CalcHitInfo(mainTabs.PointToClient(d));
            if (xtraTabHitInfo.HitTest == XtraTabHitTest.PageHeader)
            {
                mainTabs.SelectedTabPage = (XtraTabPage)xtraTabHitInfo.Page;
            }
        }

        private void OnRunClick(object a, ItemClickEventArgs b)
        {
            HandleBuildAction(BuildAction.Run);
        }

        private void OnStopClick(object a, ItemClickEventArgs b)
        {
            HandleBuildAction(BuildAction.Stop);
        }

        private void OnBuildTreeClick(object a, ItemClickEventArgs b)
        {
            // The tree nodes are refreshed only when the dialog closes with OK.
            BuildTreeForm c = new BuildTreeForm(BuildManager.Default.Options);
            try
            {
                if (c.ShowDialog() == DialogResult.OK)
                {
                    c.RefreshNodes();
                    BuildManager.Default.Options.Save();
                }
            }
            finally
            {
                if (c != null)
                {
                    c.Dispose();
                }
            }
        }

        /// <summary>
        /// Every child is visited with no early exit, because each visit also updates that child.
        /// </summary>
        private bool HasVisibleChildren(TreeListNode a)
        {
            bool hasError = false;
            foreach (TreeListNode node in a.Nodes) {
                if (UpdateNodeVisibility(node))
                {
                    hasError = true;
                }
            }
            return hasError;
        }

        /// <summary>
        /// Works bottom-up, so children are handled before their parent. Returns true when this
        /// node or any descendant is to stay visible.
        /// </summary>
        private bool UpdateNodeVisibility(TreeListNode a)
        {
            bool hasError = HasVisibleChildren(a);
            var e = a[0] as ActionNode;
            if (e != null)
            {
                // Each completed result has its own preference: Failure uses Enabled,
                // FailureIgnored uses AutoStart, and every other completed result uses
                // ConfirmOnRun. When the preference is set, the node counts as visible and
                // NodeVisibleSetter is not called.
                if (WelleNor.Actions.Action.IsCompleted(e.Result))
                {
                    if (e.Result == ActionResult.Failure)
                    {
                        if (!Preferences.Enabled)
                        {
                            NodeVisibleSetter.Invoke(a, hasError);
                            return hasError;
                        }
                        return true;
                    }
                    if (e.Result == ActionResult.FailureIgnored)
                    {
                        if (!Preferences.AutoStart)
                        {
                            NodeVisibleSetter.Invoke(a, hasError);
                            return hasError;
                        }
                        return true;
                    }
                    if (!Preferences.ConfirmOnRun)
                    {
                        NodeVisibleSetter.Invoke(a, hasError);
                        return hasError;
                    }
                    return true;
                }
            }
            // Nodes that are not completed and rows that are not ActionNodes take their visibility
            // from their children alone.
            return hasError;
        }

        private void OnShowTreeCheckClick(object a, ItemClickEventArgs b)
        {
            Preferences.Enabled = showTreeCheck.Checked;

            ApplyFilter();
        }

        /// <summary>
        /// Only the first root node's subtree is re-evaluated. An empty tree is left as it is.
        /// </summary>
        private void ApplyFilter()
        {
            TreeListRefresher.Invoke(ActionTree);

            if (ActionTree.Nodes.Count > 0)
            {
                this.UpdateNodeVisibility(ActionTree.Nodes[0]);
            }
        }

        private void OnShowLogCheckClick(object a, ItemClickEventArgs b)
        {
            Preferences.ConfirmOnRun = showLogCheck.Checked;

            ApplyFilter();
        }

        private void OnAutoSaveCheckClick(object a, ItemClickEventArgs b)
        {
            Preferences.AutoStart = autoSaveCheck.Checked;
            ApplyFilter();
        }

        /// <summary>
        /// Walks the tree in depth-first pre-order: first child, else next sibling, else the next
        /// sibling of the nearest ancestor that has one. Returns null after the last node, so the
        /// search never wraps around.
        /// </summary>
        internal TreeListNode GetNextNode(TreeListNode a)
        {
            if (a.HasChildren)
            {
                // Expanding and collapsing again leaves the node's visible state unchanged, but
                // any expand handling runs once before its children are read.
                if (!a.Expanded)
                {
                    a.Expanded = true;
                    a.Expanded = false;
                }
                return a.Nodes.FirstNode;
            }
            TreeListNode node = a.NextNode;
            if (node == null)
            {
                node = a;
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

        /// <summary>
        /// This is the exact reverse of GetNextNode: the deepest last descendant of the previous
        /// sibling, or else the parent. Returns null at the first root node.
        /// </summary>
        internal TreeListNode GetPreviousNode(TreeListNode a)
        {
            TreeListNode ok = null;
            ok = a.PrevNode;
            if (ok == null)
            {
                ok = a.ParentNode;
            }
            else
            {
                ok = GetLastDescendant(ok);
            }
            return ok;
        }

        /// <summary>
        /// Descends through last children until it reaches a leaf. A node without children is
        /// returned as is.
        /// </summary>
        private TreeListNode GetLastDescendant(TreeListNode a)
        {
            while (a.HasChildren)
            {
                if (!a.Expanded)
                {
                    a.Expanded = true;
                    a.Expanded = false;
                }

                a = a.Nodes.LastNode;
            }
            return a;
        }

        internal bool FindNext()
        {
            return FindNext(ActionTree.FocusedNode);
        }

        internal bool FindNext(TreeListNode a)
        {
            // When nothing matches, focus stays where it was and false is returned.
            bool ok = false;
            ActionTree.BeginUpdate();
            try
            {
                TreeListNode b = this.FindNextMatch(a);
                if (b != null)
                {
                    ActionTree.FocusedNode = b;
                    ActionTree.FocusedColumn = nameColumn;
                    MakeNodeVisibleCaller.Invoke(ActionTree, b);
                    ok = true;
                }
            }
            finally
            {
                // EndUpdate is in finally so that painting resumes even if matching throws.
                ActionTree.EndUpdate();
            }
            return ok;
        }

        internal bool FindPrevious()
        {
            return FindPrevious(ActionTree.FocusedNode);
        }

        internal bool FindPrevious(TreeListNode a)
        {
            bool ok = false;
            ActionTree.BeginUpdate();
            try
            {
                TreeListNode b = this.FindPreviousMatch(a);
                if (b != null)
                {
                    ActionTree.FocusedNode = b;
                    ActionTree.FocusedColumn = nameColumn;
                    MakeNodeVisibleCaller.Invoke(ActionTree, b);
                    ok = true;
                }
            }
            finally
            {
                ActionTree.EndUpdate();
            }
            return ok;
        }

        /// <summary>
        /// With no focused node the search starts at the first root node and includes it. Otherwise
        /// the focused node is skipped, so repeated calls move forward.
        /// </summary>
        private TreeListNode FindNextMatch(TreeListNode a)
        {
            if (a == null)
            {
                a = ActionTree.Nodes.FirstNode;
            }
            else
            {
                a = GetNextNode(a);
            }

            while (a != null)
            {
                if (IsMatch(a))
                {
                    return a;
                }
                a = GetNextNode(a);
            }

            return null;
        }

        /// <summary>
        /// With no focused node the search starts at the last root node itself, not at its deepest
        /// descendant.
        /// </summary>
        private TreeListNode FindPreviousMatch(TreeListNode a)
        {
            if (a == null)
            {
                a = ActionTree.Nodes.LastNode;
            }
            else
            {
                a = GetPreviousNode(a);
            }

            while (a != null)
            {
                if (IsMatch(a))
                {
                    return a;
                }
                a = GetPreviousNode(a);
            }

            return null;
        }

        /// <summary>
        /// In prefix mode, only the action name is compared with the text after the prefix, and
        /// only for the length of that text. If that text is "Comp", an action named "Compile"
        /// matches, while an action named "Comp" does not match the text "Compile".
        /// </summary>
        private bool IsMatch(TreeListNode a)
        {
            if (this.pendingText.StartsWith(StringTable.ReadString(3572)))
            {
                var b = a[0] as ActionNode;
                if (b != null)
                {
                    if (string.Compare(b.ActionName, 0, this.pendingText, StringTable.ReadString(3572).Length, this.pendingText.Length - StringTable.ReadString(3572).Length) == 0)
                    {
                        return true;
                    }
                }
            }
            else
            {
                // In pattern mode, the search checks the text in column 1. Action nodes are
                // searched only when RunInBackground is set, and other log nodes only when
                // LogErrors is set.
                var c = a[1] as string;
                if (c != null)
                {
                    var d = a[0] as ILogNode;
                    if (d is ActionNode)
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
                    return CommonHelpers.MatchesPattern(c, this.pendingText, Preferences.MatchMode, Preferences.ShowStatus);
                }
            }
            return false;
        }

        private void OnFindNextClick(object a, ItemClickEventArgs b)
        {
            this.FindNext();
        }

        private void OnFindPreviousClick(object a, ItemClickEventArgs b)
        {
            this.FindPrevious();
        }

        private void OnActionTreeCustomDrawNodeCell(object a, CustomDrawNodeCellEventArgs b)
        {
            // Only the cell at the focused node and focused column is drawn custom. All other
            // cells keep the default drawing.
            if ((b.Node == ActionTree.FocusedNode))
            {
                if ((b.Column == ActionTree.FocusedColumn))
                {
                    AppearanceObject c = AppearanceFactory.Invoke(FocusedCellAppearanceGetter.Invoke(TreeListAppearanceGetter.Invoke(ActionTree)));
                    TextPainter.Invoke(GraphicsFactory.Call(), BoundsGetter.Invoke(b), CellTextGetter.Invoke(b),
                                       AppearanceForeColorGetter.Invoke(c), FontGetter.Invoke(c));
                }
            }
        }

        /// <summary>
        /// Both match menu items share this handler: the checked state of verboseCheck alone picks
        /// Normal, and otherwise WildCard is used.
        /// </summary>
        private void UpdateMatchMode()
        {
            if (verboseCheck.Checked)
            {
                Preferences.MatchMode = StringMatchMode.Normal;
                return;
            }
            Preferences.MatchMode = StringMatchMode.WildCard;
        }

        private void OnNormalMatchClick(object a, ItemClickEventArgs b)
        {
            this.UpdateMatchMode();
        }

        private void OnWildcardMatchClick(object a, ItemClickEventArgs b)
        {
            this.UpdateMatchMode();
        }

        /// <summary>
        /// This only stores the preference. Its effect appears on the next search, because IsMatch
        /// reads it then.
        /// </summary>
        private void OnTraceCheckClick(object a, ItemClickEventArgs b)
        {
            Preferences.ShowStatus = traceCheck.Checked;
        }

        private void OnLockCheckClick(object a, ItemClickEventArgs b)
        {
            Preferences.RunInBackground = lockCheck.Checked;
        }
    }
}
