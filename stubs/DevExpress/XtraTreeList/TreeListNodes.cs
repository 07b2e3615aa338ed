// Stand-in for DevExpress XtraTreeList (WinForms-based, only the members WelleNor calls):
// the nodes of a TreeList. A node holds its cell values (unbound mode) or the data object
// that supplies them (virtual mode, TreeList.IVirtualTreeListData).
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
	public class TreeListNode
	{
		internal readonly TreeList tree;

		internal TreeListNode parent;

		internal object[] values;

		internal object data;

		internal bool expanded;

		private bool visible = true;

		private readonly TreeListNodes nodes;

		internal TreeListNode(TreeList tree, TreeListNode parent, int id)
		{
			this.tree = tree;
			this.parent = parent;
			Id = id;
			nodes = new TreeListNodes(tree);
		}

		/// <summary>Unique in its tree; nodes created later get larger ids.</summary>
		public int Id { get; private set; }

		public object Tag { get; set; }

		public TreeListNode ParentNode
		{
			get { return parent; }
		}

		public TreeListNodes Nodes
		{
			get { return nodes; }
		}

		public bool HasChildren
		{
			get { return Nodes.Count > 0; }
		}

		public TreeListNode FirstNode
		{
			get { return Nodes.FirstNode; }
		}

		public TreeListNode NextNode
		{
			get
			{
				List<TreeListNode> siblings = Siblings.list;
				int index = siblings.IndexOf(this);
				return index >= 0 && index + 1 < siblings.Count ? siblings[index + 1] : null;
			}
		}

		public TreeListNode PrevNode
		{
			get
			{
				List<TreeListNode> siblings = Siblings.list;
				int index = siblings.IndexOf(this);
				return index > 0 ? siblings[index - 1] : null;
			}
		}

		internal TreeListNodes Siblings
		{
			get { return parent != null ? parent.nodes : tree.Nodes; }
		}

		/// <summary>Setting it raises TreeList.BeforeExpand/BeforeCollapse, which may refuse the change.</summary>
		public bool Expanded
		{
			get { return expanded; }
			set { tree.SetExpanded(this, value); }
		}

		/// <summary>A hidden node is not shown, nor are its children.</summary>
		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				tree.NodesChanged();
			}
		}

		public object this[int columnIndex]
		{
			get { return GetValue(columnIndex); }
		}

		public object GetValue(int columnIndex)
		{
			return tree.GetNodeValue(this, columnIndex);
		}

		public object GetValue(TreeListColumn column)
		{
			return column == null ? null : tree.GetNodeValue(this, column.AbsoluteIndex);
		}
	}

	public class TreeListNodes : IEnumerable
	{
		private readonly TreeList tree;

		internal readonly List<TreeListNode> list = new List<TreeListNode>();

		internal TreeListNodes(TreeList tree)
		{
			this.tree = tree;
		}

		public int Count
		{
			get { return list.Count; }
		}

		public TreeListNode this[int index]
		{
			get { return list[index]; }
		}

		public TreeListNode FirstNode
		{
			get { return list.Count > 0 ? list[0] : null; }
		}

		public TreeListNode LastNode
		{
			get { return list.Count > 0 ? list[list.Count - 1] : null; }
		}

		public void Clear()
		{
			foreach (TreeListNode node in list.ToArray())
			{
				tree.DeleteNode(node);
			}
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}
}
