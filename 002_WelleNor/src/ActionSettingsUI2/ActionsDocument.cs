using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using WelleNor.Actions;
using Action = WelleNor.Actions.Action;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// One page of the main window per action list: the tree of the list's actions, children under
	/// their container. Each node holds its action in Tag and in the hidden first column.
	/// </summary>
	internal sealed class ActionsDocument
	{
		#region Fields

		private readonly MainForm2 owner;

		/// <summary>
		/// The action list shown.
		/// </summary>
		internal readonly ProjectActionList ActionList;

		/// <summary>
		/// The page of the main window's list tabs that shows the list.
		/// </summary>
		internal readonly XtraTabPage Page;

		/// <summary>
		/// The tree of the list's actions.
		/// </summary>
		internal readonly TreeList Tree;

		private readonly TreeListColumn actionColumn;
		private readonly TreeListColumn nameColumn;
		private readonly TreeListColumn typeColumn;
		private readonly TreeListColumn descriptionColumn;

		/// <summary>
		/// Actions marked to be left out of the next run of the list; shown greyed.
		/// </summary>
		private readonly HashSet<Action> excluded = new HashSet<Action>();

		/// <summary>
		/// The names this document has put in the window's ProjectEntries.
		/// </summary>
		private readonly List<string> entryNames = new List<string>();

		/// <summary>
		/// Raised when actions were added, removed, moved or edited.
		/// </summary>
		internal event EventHandler Changed;

		#endregion

		internal ActionsDocument(MainForm2 owner, ProjectActionList list, XtraTabPage page)
		{
			this.owner = owner;
			ActionList = list;
			Page = page;

			Tree = new TreeList();
			actionColumn = new TreeListColumn();
			nameColumn = new TreeListColumn();
			typeColumn = new TreeListColumn();
			descriptionColumn = new TreeListColumn();
			((System.ComponentModel.ISupportInitialize)Tree).BeginInit();
			actionColumn.Name = "actionColumn";
			actionColumn.VisibleIndex = -1;
			nameColumn.Caption = "Name";
			nameColumn.Name = "nameColumn";
			nameColumn.OptionsColumn.AllowEdit = false;
			nameColumn.VisibleIndex = 0;
			nameColumn.Width = 200;
			typeColumn.Caption = "Action";
			typeColumn.Name = "typeColumn";
			typeColumn.OptionsColumn.AllowEdit = false;
			typeColumn.VisibleIndex = 1;
			typeColumn.Width = 180;
			descriptionColumn.Caption = "Description";
			descriptionColumn.Name = "descriptionColumn";
			descriptionColumn.OptionsColumn.AllowEdit = false;
			descriptionColumn.VisibleIndex = 2;
			descriptionColumn.Width = 400;
			Tree.Columns.AddRange(new TreeListColumn[] { actionColumn, nameColumn, typeColumn, descriptionColumn });
			Tree.Dock = DockStyle.Fill;
			Tree.Name = "actionTree";
			Tree.OptionsBehavior.Editable = true;
			Tree.OptionsBehavior.DragNodes = true;
			Tree.OptionsSelection.MultiSelect = true;
			Tree.SelectImageList = owner.Images;
			Tree.DoubleClick += new EventHandler(OnTreeDoubleClick);
			Tree.KeyDown += new KeyEventHandler(OnTreeKeyDown);
			Tree.NodeCellStyle += new GetCustomNodeCellStyleEventHandler(OnNodeCellStyle);
			((System.ComponentModel.ISupportInitialize)Tree).EndInit();

			Page.Text = list.Name;
			Page.Controls.Add(Tree);
			Rebuild();
		}

		#region Tree

		/// <summary>
		/// Fills the tree from the action list again, all nodes expanded.
		/// </summary>
		internal void Rebuild()
		{
			Action focused = FocusedAction;
			foreach (string name in entryNames)
			{
				owner.RemoveProjectEntry(name);
			}
			entryNames.Clear();
			Tree.BeginUnboundLoad();
			try
			{
				Tree.ClearNodes();
				AddNodes(ActionList, null);
			}
			finally
			{
				Tree.EndUnboundLoad();
			}
			Tree.ExpandAll();
			SelectActions(focused != null ? new Action[] { focused } : new Action[0]);
		}

		private void AddNodes(IEnumerable<Action> actions, TreeListNode parent)
		{
			foreach (Action action in actions)
			{
				TreeListNode node = Tree.AppendNode(new object[] { action, action.Name, action.GetDisplayName(), action.GetDescription() }, parent, action);
				if (!CommonHelpers.IsNullOrEmpty(action.Name))
				{
					owner.AddPage(action.Name, this, node);
					entryNames.Add(action.Name);
				}
				ActionWithChildren container = action as ActionWithChildren;
				if (container != null && container.HasChildren)
				{
					AddNodes(container.Childs, node);
				}
			}
		}

		/// <summary>
		/// Shows the current name, kind and description of every action again.
		/// </summary>
		internal void Apply()
		{
			foreach (TreeListNode node in AllNodes())
			{
				Action action = (Action)node.Tag;
				Tree.SetNodeValue(node, nameColumn, action.Name);
				Tree.SetNodeValue(node, typeColumn, action.GetDisplayName());
				Tree.SetNodeValue(node, descriptionColumn, action.GetDescription());
			}
		}

		/// <summary>
		/// Ends the editing of a cell, so that its value reaches the action.
		/// </summary>
		internal void Reset()
		{
			Tree.CloseEditor();
		}

		/// <summary>
		/// Expands or collapses every node.
		/// </summary>
		internal void SetExpanded(bool expanded)
		{
			if (expanded)
			{
				Tree.ExpandAll();
				return;
			}
			foreach (TreeListNode node in AllNodes())
			{
				node.Expanded = false;
			}
		}

		/// <summary>
		/// Gives the tree the focus.
		/// </summary>
		internal void Activate()
		{
			Tree.Focus();
		}

		/// <summary>
		/// Unselects every action.
		/// </summary>
		internal void ClearSelection()
		{
			Tree.Selection.UnselectAll();
		}

		private Action FocusedAction
		{
			get { return Tree.FocusedNode != null ? Tree.FocusedNode.Tag as Action : null; }
		}

		/// <summary>
		/// The selected actions, in tree order.
		/// </summary>
		private List<Action> SelectedActions()
		{
			List<Action> actions = new List<Action>();
			foreach (TreeListNode node in AllNodes())
			{
				if (Tree.Selection.Contains(node))
				{
					actions.Add((Action)node.Tag);
				}
			}
			return actions;
		}

		/// <summary>
		/// Every node, depth first in tree order.
		/// </summary>
		private List<TreeListNode> AllNodes()
		{
			List<TreeListNode> nodes = new List<TreeListNode>();
			CollectNodes(Tree.Nodes, nodes);
			return nodes;
		}

		private static void CollectNodes(TreeListNodes nodes, List<TreeListNode> result)
		{
			foreach (TreeListNode node in nodes)
			{
				result.Add(node);
				CollectNodes(node.Nodes, result);
			}
		}

		private void SelectActions(IList<Action> actions)
		{
			Tree.Selection.UnselectAll();
			foreach (TreeListNode node in AllNodes())
			{
				if (actions.Contains((Action)node.Tag))
				{
					if (Tree.Selection.Count == 0)
					{
						Tree.FocusedNode = node;
					}
					Tree.Selection.Add(node);
					Tree.MakeNodeVisible(node);
				}
			}
		}

		/// <summary>
		/// The list that holds the action: its container's children, or the action list.
		/// </summary>
		private ActionListBase Holder(TreeListNode node)
		{
			ActionWithChildren container = node.ParentNode != null ? node.ParentNode.Tag as ActionWithChildren : null;
			return container != null ? (ActionListBase)container.Childs : ActionList;
		}

		private TreeListNode FindNode(Action action)
		{
			foreach (TreeListNode node in AllNodes())
			{
				if (node.Tag == action)
				{
					return node;
				}
			}
			return null;
		}

		private void OnChanged()
		{
			owner.MarkDirty();
			if (Changed != null)
			{
				Changed(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Editing

		/// <summary>
		/// Opens the settings of the focused action. OK writes every page back into the action
		/// and marks the project changed; Cancel leaves the action as it was.
		/// </summary>
		internal void Execute()
		{
			Action action = FocusedAction;
			if (action == null)
			{
				return;
			}
			using (ActionSettingsForm form = new ActionSettingsForm(action))
			{
				if (form.ShowDialog(owner) != DialogResult.OK)
				{
					return;
				}
			}
			Rebuild();
			OnChanged();
		}

		/// <summary>
		/// Adds a new action of the template's kind (a palette entry) after the focused action.
		/// </summary>
		internal void SelectAction(Action template)
		{
			if (template == null)
			{
				return;
			}
			Action action = ActionList.Project.AllocateAction(template.GetType());
			owner.TidyUpAfterActionAdded(new Action[] { action });
		}

		/// <summary>
		/// Puts the actions after the focused action, in its list, or at the end of the list when
		/// none is focused, and selects them. An action without a name is named by its id.
		/// </summary>
		internal void InsertActions(Action[] actions)
		{
			TreeListNode focused = Tree.FocusedNode;
			ActionListBase holder = focused != null ? Holder(focused) : ActionList;
			int index = focused != null ? holder.IndexOf((Action)focused.Tag) + 1 : holder.Count;
			foreach (Action action in actions)
			{
				if (CommonHelpers.IsNullOrEmpty(action.Name))
				{
					action.Name = action.ActionID;
				}
				holder.Insert(index++, action);
				holder.AssignOwner(action);
			}
			Rebuild();
			SelectActions(actions);
			OnChanged();
		}

		/// <summary>
		/// First command: moves the focused action up in its list.
		/// </summary>
		internal void PerformFirstCommand()
		{
			MoveFocused(-1);
		}

		/// <summary>
		/// Second command: moves the focused action down in its list.
		/// </summary>
		internal void PerformSecondCommand()
		{
			MoveFocused(1);
		}

		/// <summary>
		/// Third command: deletes the selected actions, with the actions they hold.
		/// </summary>
		internal void PerformThirdCommand()
		{
			List<Action> actions = SelectedActions();
			if (actions.Count == 0)
			{
				return;
			}
			foreach (Action action in actions)
			{
				TreeListNode node = FindNode(action);
				if (node != null)
				{
					Holder(node).Remove(action);
				}
				excluded.Remove(action);
			}
			Rebuild();
			OnChanged();
		}

		/// <summary>
		/// Fourth command: puts a copy of each selected action after it.
		/// </summary>
		internal void PerformFourthCommand()
		{
			List<Action> copies = new List<Action>();
			foreach (Action action in SelectedActions())
			{
				TreeListNode node = FindNode(action);
				ActionListBase holder = Holder(node);
				Action copy = action.CreateCopy(false);
				ActionList.Project.RegisterAction(copy);
				copy.Name = copy.ActionID;
				holder.Insert(holder.IndexOf(action) + 1, copy);
				holder.AssignOwner(copy);
				copies.Add(copy);
			}
			if (copies.Count == 0)
			{
				return;
			}
			Rebuild();
			SelectActions(copies);
			OnChanged();
		}

		private void MoveFocused(int offset)
		{
			TreeListNode node = Tree.FocusedNode;
			if (node == null)
			{
				return;
			}
			Action action = (Action)node.Tag;
			ActionListBase holder = Holder(node);
			int index = holder.IndexOf(action);
			int target = index + offset;
			if (index < 0 || target < 0 || target >= holder.Count)
			{
				return;
			}
			holder.RemoveAt(index);
			holder.Insert(target, action);
			Rebuild();
			OnChanged();
		}

		private void OnTreeDoubleClick(object sender, EventArgs e)
		{
			TreeListHitInfo hit = Tree.CalcHitInfo(Tree.PointToClient(Control.MousePosition));
			if (hit.Node != null)
			{
				Execute();
			}
		}

		private void OnTreeKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				Execute();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Delete)
			{
				PerformThirdCommand();
				e.Handled = true;
			}
		}

		#endregion

		#region Run marks

		/// <summary>
		/// Marks every action of the list to run (true) or to be left out (false).
		/// </summary>
		internal void SetAllTabsEnabled(bool enabled)
		{
			excluded.Clear();
			if (!enabled)
			{
				foreach (TreeListNode node in AllNodes())
				{
					excluded.Add((Action)node.Tag);
				}
			}
			Tree.Invalidate();
		}

		/// <summary>
		/// Marks the selected actions and the others to run or to be left out.
		/// </summary>
		internal void EnableItems(bool selected, bool others)
		{
			foreach (TreeListNode node in AllNodes())
			{
				bool run = Tree.Selection.Contains(node) ? selected : others;
				Mark((Action)node.Tag, run);
			}
			Tree.Invalidate();
		}

		/// <summary>
		/// Marks the actions from the first selected one to the end of the list to run.
		/// </summary>
		internal void PrepareFromSelection()
		{
			bool reached = false;
			foreach (TreeListNode node in AllNodes())
			{
				reached = reached || Tree.Selection.Contains(node);
				if (reached)
				{
					Mark((Action)node.Tag, true);
				}
			}
			Tree.Invalidate();
		}

		/// <summary>
		/// Marks the actions from the focused one to the end of the list to run.
		/// </summary>
		internal void PrepareFromCursor()
		{
			bool reached = false;
			foreach (TreeListNode node in AllNodes())
			{
				reached = reached || node == Tree.FocusedNode;
				if (reached)
				{
					Mark((Action)node.Tag, true);
				}
			}
			Tree.Invalidate();
		}

		/// <summary>
		/// Marks the selected actions to run.
		/// </summary>
		internal void PrepareSelectedOnly()
		{
			foreach (TreeListNode node in AllNodes())
			{
				if (Tree.Selection.Contains(node))
				{
					Mark((Action)node.Tag, true);
				}
			}
			Tree.Invalidate();
		}

		private void Mark(Action action, bool run)
		{
			if (run)
			{
				excluded.Remove(action);
			}
			else
			{
				excluded.Add(action);
			}
		}

		private void OnNodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
		{
			if (excluded.Contains((Action)e.Node.Tag))
			{
				e.Appearance.ForeColor = SystemColors.GrayText;
			}
		}

		#endregion
	}
}
