/*
 * Navigation and housekeeping for the main form: pages are registered under a path key and later
 * brought forward, which switches the tab and selects their tree node, whenever tree focus lands
 * on or under an action node or the user Alt-clicks a node. A one-shot isReady flag, set on mouse
 * down and consumed by the next expand or collapse, keeps an Alt-click on an expanded node from
 * also collapsing it. The file tree groups recent and found files under bold header nodes whose
 * null Tag marks them as headers. F1 opens help chosen by the focused panel.
 */
#region Usings
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Drawing.Printing;
using WelleNor;
using System.IO;
using System.Linq;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using WelleNor.Actions;
#endregion

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class MainForm2 : XtraForm
    {
        internal void AddPage(string filePath, ActionsDocument item, TreeListNode node)
        {
            // Any exception from Add is swallowed, so the page simply stays unregistered and later
            // ShowPage calls for that path do nothing.
            try
            {
                if (!CommonHelpers.IsNullOrEmpty(filePath))
                    ProjectEntries.Add(filePath, new PageNodePair(item, node));
            }
            catch { }
        }

        internal void ShowPage(string path, bool selectNode)
        {
            PageNodePair filetree = null;
            // Unknown paths are ignored. selectNode only decides whether the page is also
            // activated; the tab switch and tree selection happen either way.
            if (ProjectEntries.TryGetValue(path, out filetree))
            {
                if (filetree != null)
                {
                    mainTabs.SelectedTabPage = filetree.Item.Page;
                    CommonHelpers.SelectNode(filetree.Item.Tree, filetree.Node);
                    filetree.Item.Tree.GetVisibleIndexByNode(filetree.Node);

                    if (selectNode)
                        filetree.Item.Activate();
                }
            }
        }

        private ActionNode FindPageNode(DevExpress.XtraTreeList.Nodes.TreeListNode root)
        {
            // Walks upward until column 0 holds an ActionNode, so a child row without one resolves
            // to its nearest action ancestor; returns null at the root.
            while (root != null)
            {
                ActionNode itemDocument = root.GetValue(0) as ActionNode;
                if (itemDocument != null) return itemDocument;
                root = root.ParentNode;
            }
            return null;
        }
        private void OnFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            try
            {
                ActionNode document = FindPageNode(e.Node);
                if (document != null)
                {
                    // The action name is the lookup key into ProjectEntries. Passing false
                    // switches the page without activating it.
                    ShowPage(document.ActionName, false);
                }
            }
            catch { }
        }
        private void OnTreeMouseDown(object sender, EventArgs e)
        {
            // Reset on every click so that a plain click never blocks expanding or collapsing.
            isReady = true;

            TreeListHitInfo hitInfo = ActionTree.CalcHitInfo(ActionTree.PointToClient(Control.MousePosition));
            if (hitInfo.HitInfoType == HitInfoType.Cell || hitInfo.HitInfoType == HitInfoType.Button)
                if ((Control.ModifierKeys & Keys.Alt) != 0)
                {
                    ActionNode document = FindPageNode(ActionTree.FocusedNode);
                    if (document != null)
                    {
                        // Clearing the flag makes the next BeforeCollapse refuse, so Alt-clicking
                        // an expanded node shows its page without folding it. A collapsed node
                        // still expands.
                        if (ActionTree.FocusedNode.Expanded)
                            isReady = false;
                        this.ShowPage(document.ActionName, true);
                    }
                }
        }


        private void OnBeforeCollapse(object sender, BeforeCollapseEventArgs e)
        {
            // Each handler consumes the flag and restores it to true, so at most one expand or
            // collapse is refused per mouse down.
            e.CanCollapse = isReady;
            isReady = true;
        }

        private void OnBeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            e.CanExpand = isReady;
            isReady = true;
        }

        private void OnGetCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            if (e.Column == nameColumn)
            {
                ActionNode document = e.Node.GetValue(0) as ActionNode;
                if (document != null)
                {

                    // Only actions carrying the Multiline flag get the memo editor in the name
                    // column; all other cells keep the column's default editor.
                    if (document.ResolvedAction != null && document.ResolvedAction.HasFlag(ActionFlags.Multiline))
                        e.RepositoryItem = memoEditor;
                }
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // The focus checks run in order and the first focused panel wins. The inspector shows
            // its own help, and the last branch covers focus anywhere else. Returning true
            // consumes the key.
            if (keyData == Keys.F1)
            {
                if (alertPanel.Focused) HelpLauncher.ShowHelp(StringTable.ReadString(3792));
                else if (mainTabs.Focused) HelpLauncher.ShowHelp(StringTable.ReadString(3835));
                else if (outputPanel.Focused) HelpLauncher.ShowHelp(StringTable.ReadString(3878));
                else if (queuePanel.Focused) HelpLauncher.ShowHelp(StringTable.ReadString(3915));
                else if (Inspector.Focused) Inspector.ShowHelp();
                else if (detailsPanel.Focused) HelpLauncher.ShowHelp(StringTable.ReadString(3960));
                else if (pagesPanel.Focused) HelpLauncher.ShowHelp(StringTable.ReadString(4031));
                else if (historyPanel.Focused) HelpLauncher.ShowHelp(StringTable.ReadString(4074));
                else HelpLauncher.ShowHelp(StringTable.ReadString(4109));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        private void RefreshTree2()
        {
            // Batching the rebuild between BeginUnboundLoad and EndUnboundLoad avoids redrawing
            // for each appended node. The finally block ends the load even if the build fails.
            fileTree.BeginUnboundLoad();
            try
            {
                try
                {
                    // The inner catch swallows failures, so a failed directory search leaves
                    // whatever groups were already built.
                    fileTree.ClearNodes();

                    string activeFile = CommonHelpers.GetCurrentPath();

                    TreeListNode root = fileTree.AppendNode(new object[] { StringTable.ReadString(4142) }, null, null);

                    foreach (string recentFile in Preferences.RecentNames)
                        if (File.Exists(recentFile))
                        {
                            // The current path is left out, compared case-insensitively, as are
                            // recent entries whose file no longer exists. The path is stored as
                            // the Tag so that open and image lookups can read it.
                            if (!string.Equals(recentFile, activeFile, StringComparison.CurrentCultureIgnoreCase))
                            {
                                fileTree.AppendNode(new object[] { recentFile }, root, recentFile);
                            }
                        }

                    // Empty groups are removed, so a header appears only when it has at least one
                    // file under it.
                    if (root.Nodes.Count <= 0)
                    {
                        fileTree.DeleteNode(root);
                    }
                    root = fileTree.AppendNode(new object[] { StringTable.ReadString(4173) }, null, null);
                    // Searches the current path with a pattern read from the string table.
                    foreach (string foundFile in Directory.GetFiles(activeFile, StringTable.ReadString(4204)))
                        if (File.Exists(foundFile))
                        {
                            fileTree.AppendNode(new object[] { foundFile }, root, foundFile);
                        }
                    if (root.Nodes.Count <= 0)
                    {
                        fileTree.DeleteNode(root);
                    }
                }
                catch { }
            }
            finally
            {
                fileTree.EndUnboundLoad();
                fileTree.ExpandAll();
            }
        }

        private void OnGetSelectImage(object sender, DevExpress.XtraTreeList.GetSelectImageEventArgs e)
        {
            // File nodes carry a Tag and get the build manager's image. Headers, with a null Tag,
            // get no image (-1).
            if (e.Node.Tag != null)
            {
                e.NodeImageIndex = GetImageIndex(WelleNor.BuildManager.Default);
                return;
            }
            e.NodeImageIndex = -1;
        }

        private void OnOpenSelected(object sender, EventArgs e)
        {
            if (fileTree.Selection.Count <= 0) return;
            // Only the first selected node counts. Headers have no string Tag, so selecting one
            // does nothing.
            string file = fileTree.Selection[0].Tag as string;
            if (!CommonHelpers.IsNullOrEmpty(file))
            {

                // If the user cancels the discard prompt, the current project stays open.
                if (DialogResult.Cancel == ConfirmDiscardChanges()) return;

                OpenProject(file);
            }
        }

        private void OnGetCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.Tag == null)
            {
                // The bold font is created once, from the first header's appearance font, and
                // reused for every later header.
                if (boldFont == null)
                {
                    boldFont = new Font(e.Appearance.Font, FontStyle.Bold);
                }
                e.Appearance.Font = boldFont;
            }
        }

        private void OnEmptyItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void OnTogglePanelClick(object sender, ItemClickEventArgs e)
        {
            // The notes panel is shown or hidden to match the check item's state.
            notesPanel.Visibility = liveCheck.Checked ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created objects. They are disposed only on an explicit
            // dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
