// Stand-in for DevExpress XtraTreeList (WinForms-based, only the members WelleNor calls):
// options, appearances, selection and hit-test results of a TreeList.
using System.Collections;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	public enum LineStyle
	{
		None,
		Percent50
	}

	public enum HitInfoType
	{
		None,
		Empty,
		Column,
		RowIndicator,
		Button,
		SelectImage,
		Cell
	}

	public class TreeListHitInfo
	{
		internal TreeListHitInfo(HitInfoType type, TreeListNode node, TreeListColumn column)
		{
			HitInfoType = type;
			Node = node;
			Column = column;
		}

		public HitInfoType HitInfoType { get; private set; }

		public TreeListNode Node { get; private set; }

		public TreeListColumn Column { get; private set; }
	}

	/// <summary>Options are read when the tree paints and handles input.</summary>
	public class TreeListOptionsView
	{
		private readonly TreeList tree;

		private bool autoWidth = true, showColumns = true, showIndicator = true, showHorzLines = true, showVertLines = true, showRoot = true, showButtons = true;

		internal TreeListOptionsView(TreeList tree)
		{
			this.tree = tree;
		}

		public bool AutoWidth
		{
			get { return autoWidth; }
			set { autoWidth = value; tree.LayoutChanged(); }
		}

		public bool ShowColumns
		{
			get { return showColumns; }
			set { showColumns = value; tree.LayoutChanged(); }
		}

		public bool ShowIndicator
		{
			get { return showIndicator; }
			set { showIndicator = value; tree.LayoutChanged(); }
		}

		public bool ShowHorzLines
		{
			get { return showHorzLines; }
			set { showHorzLines = value; tree.LayoutChanged(); }
		}

		public bool ShowVertLines
		{
			get { return showVertLines; }
			set { showVertLines = value; tree.LayoutChanged(); }
		}

		/// <summary>Without it root nodes get no indent, lines or expand buttons.</summary>
		public bool ShowRoot
		{
			get { return showRoot; }
			set { showRoot = value; tree.LayoutChanged(); }
		}

		public bool ShowButtons
		{
			get { return showButtons; }
			set { showButtons = value; tree.LayoutChanged(); }
		}
	}

	public class TreeListOptionsBehavior
	{
		public TreeListOptionsBehavior()
		{
			Editable = true;
			ResizeNodes = true;
			ShowToolTips = true;
		}

		/// <summary>Cells can be edited in place (ShowEditor, double-click, F2).</summary>
		public bool Editable { get; set; }

		public bool DragNodes { get; set; }

		public bool EnableFiltering { get; set; }

		public bool ResizeNodes { get; set; }

		public bool ShowToolTips { get; set; }
	}

	public class TreeListOptionsSelection
	{
		public TreeListOptionsSelection()
		{
			EnableAppearanceFocusedCell = true;
			EnableAppearanceFocusedRow = true;
		}

		/// <summary>The focused cell is drawn with Appearance.FocusedCell inside the highlighted row.</summary>
		public bool EnableAppearanceFocusedCell { get; set; }

		/// <summary>Without it the focused row keeps its own colours (unless several rows are selected).</summary>
		public bool EnableAppearanceFocusedRow { get; set; }

		/// <summary>Ctrl-click and Shift-click select several nodes.</summary>
		public bool MultiSelect { get; set; }
	}

	public class TreeListAppearanceCollection
	{
		internal TreeListAppearanceCollection()
		{
			FocusedCell = new AppearanceObject();
		}

		public AppearanceObject FocusedCell { get; private set; }
	}

	/// <summary>The selected nodes; changes raise TreeList.SelectionChanged.</summary>
	public class TreeListMultiSelection : CollectionBase
	{
		private readonly TreeList tree;

		internal TreeListMultiSelection(TreeList tree)
		{
			this.tree = tree;
		}

		public TreeListNode this[int index]
		{
			get { return (TreeListNode)InnerList[index]; }
		}

		public void Add(TreeListNode node)
		{
			if (node != null && !InnerList.Contains(node))
			{
				List.Add(node);
			}
		}

		internal void Remove(TreeListNode node)
		{
			if (InnerList.Contains(node))
			{
				List.Remove(node);
			}
		}

		public bool Contains(TreeListNode node)
		{
			return InnerList.Contains(node);
		}

		public void UnselectAll()
		{
			if (Count > 0)
			{
				Clear();
			}
		}

		// Replaces the selection with one node (or none) and reports one change.
		internal void Set(TreeListNode node)
		{
			if (Count == (node == null ? 0 : 1) && (node == null || InnerList[0] == node))
			{
				return;
			}
			InnerList.Clear();
			if (node != null)
			{
				InnerList.Add(node);
			}
			tree.SelectionChangedInternal();
		}

		protected override void OnInsertComplete(int index, object value)
		{
			tree.SelectionChangedInternal();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			tree.SelectionChangedInternal();
		}

		protected override void OnClearComplete()
		{
			tree.SelectionChangedInternal();
		}
	}
}
