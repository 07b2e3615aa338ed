/*
 * Lists the ActionsDocument held in each tab page's Tag and pairs such a document with a tree-list
 * node.
 */
using System.Windows.Forms;
using Microsoft.Scripting.Hosting;
using IronPython.Hosting;
using IronPython.Modules;
using System.Collections.Generic;

namespace WelleNor.ActionSettingsUI2
{
    sealed partial class MainForm2 : DevExpress.XtraEditors.XtraForm
    {
        IEnumerable<ActionsDocument> GetExplanibleControls()
        {
            // Evaluated lazily on each enumeration; a page whose Tag is not an ActionsDocument
            // yields null, so callers must skip nulls.
            foreach ( DevExpress.XtraTab.XtraTabPage page in mainTabs.TabPages )
                yield return page.Tag as ActionsDocument;
        }
    }

    sealed class PageNodePair
    {
        /// <summary>
        /// Both fields stay writable after construction.
        /// </summary>
        internal ActionsDocument Item;
        internal DevExpress.XtraTreeList.Nodes.TreeListNode Node;

        internal PageNodePair( ActionsDocument item, DevExpress.XtraTreeList.Nodes.TreeListNode node )
        {
            Item = item;
            Node = node;
        }
    }
}
