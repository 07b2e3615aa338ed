// Stand-in for DevExpress XtraTreeList (WinForms-based, only the members WelleNor calls):
// the columns of a TreeList.
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListColumn
	{
		internal TreeList TreeList;

		internal int absoluteIndex = -1;

		// Order key among visible columns; -1 when hidden.
		internal int visibleOrder = -1;

		private int width = 75;

		public TreeListColumn()
		{
			OptionsColumn = new TreeListOptionsColumn();
		}

		public string Name { get; set; }

		public string Caption { get; set; }

		public string FieldName { get; set; }

		public RepositoryItem ColumnEdit { get; set; }

		public TreeListOptionsColumn OptionsColumn { get; private set; }

		public int Width
		{
			get { return width; }
			set
			{
				width = value;
				Changed();
			}
		}

		/// <summary>Position of the column in the tree's Columns collection.</summary>
		public int AbsoluteIndex
		{
			get { return absoluteIndex; }
		}

		public bool Visible
		{
			get { return visibleOrder >= 0; }
			set
			{
				if (value == Visible)
				{
					return;
				}
				visibleOrder = value ? (TreeList == null ? 0 : TreeList.Columns.NextVisibleOrder()) : -1;
				Changed();
			}
		}

		/// <summary>Position among the visible columns, from left; -1 for a hidden column.</summary>
		public int VisibleIndex
		{
			get
			{
				if (visibleOrder < 0 || TreeList == null)
				{
					return visibleOrder;
				}
				return TreeList.Columns.VisibleColumns().IndexOf(this);
			}
			set
			{
				visibleOrder = value < 0 ? -1 : value;
				Changed();
			}
		}

		private void Changed()
		{
			if (TreeList != null)
			{
				TreeList.LayoutChanged();
			}
		}
	}

	public class TreeListOptionsColumn
	{
		public TreeListOptionsColumn()
		{
			AllowEdit = AllowMove = AllowMoveToCustomizationForm = AllowSort = AllowSize = true;
		}

		public bool AllowEdit { get; set; }

		public bool AllowMove { get; set; }

		public bool AllowMoveToCustomizationForm { get; set; }

		public bool AllowSort { get; set; }

		public bool AllowSize { get; set; }

		/// <summary>With OptionsView.AutoWidth, a fixed-width column keeps its Width.</summary>
		public bool FixedWidth { get; set; }
	}

	public class TreeListColumnCollection : IEnumerable
	{
		private readonly TreeList tree;

		private readonly List<TreeListColumn> list = new List<TreeListColumn>();

		internal TreeListColumnCollection(TreeList tree)
		{
			this.tree = tree;
		}

		public int Count
		{
			get { return list.Count; }
		}

		public TreeListColumn this[int index]
		{
			get { return index >= 0 && index < list.Count ? list[index] : null; }
		}

		public void AddRange(TreeListColumn[] columns)
		{
			foreach (TreeListColumn column in columns)
			{
				column.TreeList = tree;
				column.absoluteIndex = list.Count;
				list.Add(column);
			}
			tree.LayoutChanged();
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}

		internal int NextVisibleOrder()
		{
			int next = 0;
			foreach (TreeListColumn column in list)
			{
				if (column.visibleOrder >= next)
				{
					next = column.visibleOrder + 1;
				}
			}
			return next;
		}

		/// <summary>The visible columns from left to right.</summary>
		internal List<TreeListColumn> VisibleColumns()
		{
			List<TreeListColumn> visible = list.FindAll(c => c.visibleOrder >= 0);
			visible.Sort((a, b) => a.visibleOrder != b.visibleOrder ? a.visibleOrder.CompareTo(b.visibleOrder) : a.absoluteIndex.CompareTo(b.absoluteIndex));
			return visible;
		}
	}
}
