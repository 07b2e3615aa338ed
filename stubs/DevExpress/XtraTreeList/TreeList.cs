// Stand-in for DevExpress XtraTreeList (WinForms-based, only the members WelleNor calls):
// a tree with columns drawn on a plain WinForms Control. Nodes are appended (unbound mode) or read
// from a DataSource that implements TreeList.IVirtualTreeListData (virtual mode). It paints
// columns, images, tree lines, focus and selection, expands and collapses, edits cells in place
// with the editor a RepositoryItem creates, and raises the events WelleNor handles.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	public class TreeList : Control, ISupportInitialize
	{
		/// <summary>A data object of virtual mode: it names its children and fills its cells.</summary>
		public interface IVirtualTreeListData
		{
			void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info);

			void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info);
		}

		private const int Indent = 18;

		private const int IndicatorWidth = 12;

		private const int ImageSize = 16;

		private const TextFormatFlags CellTextFlags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;

		private readonly TreeListColumnCollection columns;

		private readonly TreeListNodes nodes;

		private readonly TreeListMultiSelection selection;

		private readonly VScrollBar scrollBar;

		private TreeListNode focusedNode;

		private TreeListColumn focusedColumn;

		private object dataSource;

		private ToolTipController toolTipController;

		private object selectImageList;

		private LineStyle treeLineStyle = LineStyle.Percent50;

		private int nextId;

		private int updateCount;

		private int topIndex;

		// The shown (visible and expanded) nodes from top to bottom; null when stale.
		private List<TreeListNode> rows;

		private Control editor;

		private TreeListNode editNode;

		private TreeListColumn editColumn;

		public TreeList()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
			BackColor = SystemColors.Window;
			ForeColor = SystemColors.WindowText;
			columns = new TreeListColumnCollection(this);
			nodes = new TreeListNodes(this);
			selection = new TreeListMultiSelection(this);
			OptionsView = new TreeListOptionsView(this);
			OptionsBehavior = new TreeListOptionsBehavior();
			OptionsSelection = new TreeListOptionsSelection();
			Appearance = new TreeListAppearanceCollection();
			Appearance.FocusedCell.BackColor = SystemColors.Window;
			Appearance.FocusedCell.ForeColor = SystemColors.WindowText;
			Appearance.FocusedCell.Font = Font;
			RepositoryItems = new RepositoryItemCollection();
			scrollBar = new VScrollBar();
			scrollBar.Dock = DockStyle.Right;
			scrollBar.Visible = false;
			scrollBar.ValueChanged += delegate
			{
				if (topIndex != scrollBar.Value)
				{
					topIndex = scrollBar.Value;
					Invalidate();
				}
			};
			Controls.Add(scrollBar);
		}

		#region Events

		public event FocusedNodeChangedEventHandler FocusedNodeChanged;

		public event EventHandler SelectionChanged;

		public event GetSelectImageEventHandler GetSelectImage;

		public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

		public event GetNodeDisplayValueEventHandler GetNodeDisplayValue;

		public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;

		public event BeforeExpandEventHandler BeforeExpand;

		public event BeforeCollapseEventHandler BeforeCollapse;

		public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;

		public event CellValueChangedEventHandler CellValueChanged;

		#endregion

		#region Properties

		public TreeListColumnCollection Columns
		{
			get { return columns; }
		}

		/// <summary>The root nodes.</summary>
		public TreeListNodes Nodes
		{
			get { return nodes; }
		}

		public TreeListMultiSelection Selection
		{
			get { return selection; }
		}

		public TreeListOptionsView OptionsView { get; private set; }

		public TreeListOptionsBehavior OptionsBehavior { get; private set; }

		public TreeListOptionsSelection OptionsSelection { get; private set; }

		public TreeListAppearanceCollection Appearance { get; private set; }

		/// <summary>The controller that gives the tips of the tree's cells.</summary>
		public ToolTipController ToolTipController
		{
			get { return toolTipController; }
			set
			{
				if (toolTipController != null)
				{
					toolTipController.Detach(this);
				}
				toolTipController = value;
				if (value != null)
				{
					value.Attach(this);
				}
			}
		}

		public RepositoryItemCollection RepositoryItems { get; private set; }

		/// <summary>An ImageList or ImageCollection; GetSelectImage picks the index for each node.</summary>
		public object SelectImageList
		{
			get { return selectImageList; }
			set
			{
				selectImageList = value;
				Invalidate();
			}
		}

		public LineStyle TreeLineStyle
		{
			get { return treeLineStyle; }
			set
			{
				treeLineStyle = value;
				Invalidate();
			}
		}

		/// <summary>
		/// An IVirtualTreeListData object switches the tree to virtual mode: its children become the
		/// root nodes, and every cell is asked of the node's data object when it is read.
		/// </summary>
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				ReloadVirtual();
			}
		}

		public TreeListNode FocusedNode
		{
			get { return focusedNode; }
			set { SetFocusedNode(value, true); }
		}

		public TreeListColumn FocusedColumn
		{
			get { return focusedColumn != null && focusedColumn.Visible ? focusedColumn : GetColumnByVisibleIndex(0); }
			set
			{
				if (value != focusedColumn)
				{
					CloseEditor();
					focusedColumn = value;
					Invalidate();
				}
			}
		}

		/// <summary>Index, among the shown nodes, of the one at the top of the view.</summary>
		public int TopVisibleNodeIndex
		{
			get { return topIndex; }
			set
			{
				topIndex = value;
				UpdateScroll();
				Invalidate();
			}
		}

		/// <summary>How many nodes are shown (all visible nodes whose parents are expanded).</summary>
		public int VisibleNodesCount
		{
			get { return Rows().Count; }
		}

		#endregion

		#region Nodes

		public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
		{
			return AppendNode(nodeData, parentNode, null);
		}

		/// <summary>Adds a node with the given cell values (an object[] or one value) under parentNode, or as a root node.</summary>
		public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
		{
			TreeListNode node = new TreeListNode(this, parentNode, nextId++);
			node.values = nodeData as object[] ?? new object[] { nodeData };
			node.Tag = tag;
			(parentNode != null ? parentNode.Nodes : nodes).list.Add(node);
			NodesChanged();
			return node;
		}

		public void DeleteNode(TreeListNode node)
		{
			if (node == null || !node.Siblings.list.Contains(node))
			{
				return;
			}
			if (editNode != null && IsInSubtree(editNode, node))
			{
				HideEditor();
			}
			TreeListNode next = node.NextNode ?? node.PrevNode ?? node.ParentNode;
			node.Siblings.list.Remove(node);
			foreach (TreeListNode selected in new List<TreeListNode>(SelectedList()))
			{
				if (IsInSubtree(selected, node))
				{
					selection.Remove(selected);
				}
			}
			if (focusedNode != null && IsInSubtree(focusedNode, node))
			{
				SetFocusedNode(next, true);
			}
			NodesChanged();
		}

		public void ClearNodes()
		{
			HideEditor();
			nodes.list.Clear();
			selection.Set(null);
			SetFocusedNode(null, false);
			topIndex = 0;
			NodesChanged();
		}

		/// <summary>Index of the node among its siblings.</summary>
		public int GetNodeIndex(TreeListNode node)
		{
			return node == null ? -1 : node.Siblings.list.IndexOf(node);
		}

		/// <summary>Moves the node to the given index among its siblings.</summary>
		public void SetNodeIndex(TreeListNode node, int index)
		{
			List<TreeListNode> siblings = node.Siblings.list;
			siblings.Remove(node);
			siblings.Insert(Math.Max(0, Math.Min(index, siblings.Count)), node);
			NodesChanged();
		}

		/// <summary>Sets a cell of an appended node; columnID is a column or its absolute index. Virtual-mode cells come from their data object only.</summary>
		public void SetNodeValue(TreeListNode node, object columnID, object value)
		{
			TreeListColumn column = columnID as TreeListColumn;
			int index = column != null ? column.AbsoluteIndex : Convert.ToInt32(columnID);
			if (node == null || index < 0)
			{
				return;
			}
			if (node.data != null)
			{
				return;
			}
			if (node.values == null || node.values.Length <= index)
			{
				object[] values = new object[index + 1];
				if (node.values != null)
				{
					node.values.CopyTo(values, 0);
				}
				node.values = values;
			}
			node.values[index] = value;
			Invalidate();
		}

		public void RefreshNode(TreeListNode node)
		{
			Invalidate();
		}

		public void ExpandAll()
		{
			BeginUpdate();
			try
			{
				ExpandAll(nodes.list);
			}
			finally
			{
				EndUpdate();
			}
		}

		private void ExpandAll(List<TreeListNode> list)
		{
			foreach (TreeListNode node in list.ToArray())
			{
				if (node.Nodes.Count > 0)
				{
					SetExpanded(node, true);
					ExpandAll(node.Nodes.list);
				}
			}
		}

		/// <summary>Expands the node's parents and scrolls the node into view.</summary>
		public void MakeNodeVisible(TreeListNode node)
		{
			if (node == null)
			{
				return;
			}
			for (TreeListNode parent = node.ParentNode; parent != null; parent = parent.ParentNode)
			{
				if (!parent.expanded)
				{
					parent.expanded = true;
					rows = null;
				}
			}
			int index = Rows().IndexOf(node);
			if (index >= 0)
			{
				if (index < topIndex)
				{
					topIndex = index;
				}
				else if (index >= topIndex + Capacity)
				{
					topIndex = index - Capacity + 1;
				}
			}
			UpdateScroll();
			Invalidate();
		}

		/// <summary>Index of the node among the shown nodes, or -1.</summary>
		public int GetVisibleIndexByNode(TreeListNode node)
		{
			return Rows().IndexOf(node);
		}

		public TreeListColumn GetColumnByVisibleIndex(int visibleIndex)
		{
			List<TreeListColumn> visible = columns.VisibleColumns();
			return visibleIndex >= 0 && visibleIndex < visible.Count ? visible[visibleIndex] : null;
		}

		#endregion

		#region Updates

		public void BeginUpdate()
		{
			updateCount++;
		}

		public void EndUpdate()
		{
			if (--updateCount > 0)
			{
				return;
			}
			updateCount = 0;
			rows = null;
			if (focusedNode == null && nodes.Count > 0)
			{
				SetFocusedNode(nodes.FirstNode, true);
			}
			UpdateScroll();
			Invalidate();
		}

		public void BeginUnboundLoad()
		{
			BeginUpdate();
		}

		/// <summary>Ends a load; in virtual mode the nodes are read again from the DataSource.</summary>
		public void EndUnboundLoad()
		{
			if (dataSource is IVirtualTreeListData)
			{
				ReloadVirtual();
			}
			EndUpdate();
		}

		void ISupportInitialize.BeginInit()
		{
			BeginUpdate();
		}

		void ISupportInitialize.EndInit()
		{
			EndUpdate();
		}

		internal void NodesChanged()
		{
			rows = null;
			if (updateCount == 0)
			{
				if (focusedNode == null && nodes.Count > 0)
				{
					SetFocusedNode(nodes.FirstNode, true);
				}
				UpdateScroll();
				Invalidate();
			}
		}

		internal void LayoutChanged()
		{
			NodesChanged();
		}

		internal void SelectionChangedInternal()
		{
			Invalidate();
			if (SelectionChanged != null)
			{
				SelectionChanged(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Virtual mode

		// Rebuilds every node from the DataSource. Expanded state and focus follow the data
		// objects, so a refresh keeps the view as it was.
		private void ReloadVirtual()
		{
			HideEditor();
			HashSet<object> expanded = new HashSet<object>();
			CollectExpanded(nodes.list, expanded);
			object focusedData = focusedNode != null ? focusedNode.data : null;
			nodes.list.Clear();
			IVirtualTreeListData root = dataSource as IVirtualTreeListData;
			if (root != null)
			{
				LoadChildren(null, root, expanded);
			}
			rows = null;
			TreeListNode refocus = focusedData != null ? FindByData(nodes.list, focusedData) : null;
			if (refocus != null)
			{
				focusedNode = refocus;
				selection.Set(refocus);
			}
			else
			{
				selection.Set(null);
				SetFocusedNode(nodes.FirstNode, true);
			}
			UpdateScroll();
			Invalidate();
		}

		private void LoadChildren(TreeListNode parent, IVirtualTreeListData data, HashSet<object> expanded)
		{
			VirtualTreeGetChildNodesInfo info = new VirtualTreeGetChildNodesInfo();
			data.VirtualTreeGetChildNodes(info);
			if (info.Children == null)
			{
				return;
			}
			List<TreeListNode> list = parent != null ? parent.Nodes.list : nodes.list;
			foreach (object child in info.Children)
			{
				TreeListNode node = new TreeListNode(this, parent, nextId++);
				node.data = child;
				node.expanded = expanded.Contains(child);
				list.Add(node);
				IVirtualTreeListData childData = child as IVirtualTreeListData;
				if (childData != null)
				{
					LoadChildren(node, childData, expanded);
				}
			}
		}

		private static void CollectExpanded(List<TreeListNode> list, HashSet<object> expanded)
		{
			foreach (TreeListNode node in list)
			{
				if (node.expanded && node.data != null)
				{
					expanded.Add(node.data);
				}
				CollectExpanded(node.Nodes.list, expanded);
			}
		}

		private static TreeListNode FindByData(List<TreeListNode> list, object data)
		{
			foreach (TreeListNode node in list)
			{
				if (node.data == data)
				{
					return node;
				}
				TreeListNode found = FindByData(node.Nodes.list, data);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		// The column at an absolute index; a stand-alone column carrying the index when there is none.
		private TreeListColumn ColumnAt(int columnIndex)
		{
			TreeListColumn column = columns[columnIndex];
			if (column == null)
			{
				column = new TreeListColumn();
				column.absoluteIndex = columnIndex;
			}
			return column;
		}

		internal object GetNodeValue(TreeListNode node, int columnIndex)
		{
			if (node.data != null)
			{
				IVirtualTreeListData data = node.data as IVirtualTreeListData;
				if (data == null)
				{
					return null;
				}
				VirtualTreeGetCellValueInfo info = new VirtualTreeGetCellValueInfo(ColumnAt(columnIndex));
				data.VirtualTreeGetCellValue(info);
				return info.CellData;
			}
			return node.values != null && columnIndex >= 0 && columnIndex < node.values.Length ? node.values[columnIndex] : null;
		}

		#endregion

		#region Focus, selection, expanding

		private void SetFocusedNode(TreeListNode node, bool resetSelection)
		{
			if (resetSelection)
			{
				selection.Set(node);
			}
			if (node == focusedNode)
			{
				return;
			}
			CloseEditor();
			focusedNode = node;
			if (node != null)
			{
				MakeNodeVisible(node);
			}
			Invalidate();
			if (FocusedNodeChanged != null)
			{
				FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(node));
			}
		}

		internal void SetExpanded(TreeListNode node, bool value)
		{
			if (node.expanded == value)
			{
				return;
			}
			if (value)
			{
				BeforeExpandEventArgs e = new BeforeExpandEventArgs(node);
				if (BeforeExpand != null)
				{
					BeforeExpand(this, e);
				}
				if (!e.CanExpand)
				{
					return;
				}
			}
			else
			{
				BeforeCollapseEventArgs e = new BeforeCollapseEventArgs(node);
				if (BeforeCollapse != null)
				{
					BeforeCollapse(this, e);
				}
				if (!e.CanCollapse)
				{
					return;
				}
			}
			node.expanded = value;
			if (!value && focusedNode != null && focusedNode != node && IsInSubtree(focusedNode, node))
			{
				SetFocusedNode(node, true);
			}
			NodesChanged();
		}

		private static bool IsInSubtree(TreeListNode node, TreeListNode root)
		{
			for (; node != null; node = node.ParentNode)
			{
				if (node == root)
				{
					return true;
				}
			}
			return false;
		}

		private IEnumerable<TreeListNode> SelectedList()
		{
			foreach (TreeListNode node in selection)
			{
				yield return node;
			}
		}

		#endregion

		#region Layout

		private int RowHeight
		{
			get { return Math.Max(Font.Height + 4, ImageSize + 2); }
		}

		private int HeaderHeight
		{
			get { return OptionsView.ShowColumns ? RowHeight + 4 : 0; }
		}

		private int IndicatorW
		{
			get { return OptionsView.ShowIndicator ? IndicatorWidth : 0; }
		}

		private int Capacity
		{
			get { return Math.Max(1, (ClientSize.Height - HeaderHeight) / RowHeight); }
		}

		private List<TreeListNode> Rows()
		{
			if (rows == null)
			{
				rows = new List<TreeListNode>();
				AddRows(nodes.list);
			}
			return rows;
		}

		private void AddRows(List<TreeListNode> list)
		{
			foreach (TreeListNode node in list)
			{
				if (node.Visible)
				{
					rows.Add(node);
					if (node.expanded)
					{
						AddRows(node.Nodes.list);
					}
				}
			}
		}

		private void UpdateScroll()
		{
			int count = Rows().Count;
			int capacity = Capacity;
			topIndex = Math.Max(0, Math.Min(topIndex, count - capacity));
			bool needed = count > capacity;
			if (needed)
			{
				scrollBar.Minimum = 0;
				scrollBar.Maximum = count - 1;
				scrollBar.LargeChange = capacity;
				scrollBar.SmallChange = 1;
				scrollBar.Value = topIndex;
			}
			scrollBar.Visible = needed;
		}

		// Left edge and width of each visible column, from left to right.
		private List<KeyValuePair<TreeListColumn, Rectangle>> ColumnBounds(int top, int height)
		{
			List<TreeListColumn> visible = columns.VisibleColumns();
			List<KeyValuePair<TreeListColumn, Rectangle>> bounds = new List<KeyValuePair<TreeListColumn, Rectangle>>();
			int available = ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0) - IndicatorW;
			int fixedWidth = 0, flexibleWidth = 0;
			foreach (TreeListColumn column in visible)
			{
				if (column.OptionsColumn.FixedWidth)
				{
					fixedWidth += column.Width;
				}
				else
				{
					flexibleWidth += column.Width;
				}
			}
			double scale = OptionsView.AutoWidth && flexibleWidth > 0 ? Math.Max(0, available - fixedWidth) / (double)flexibleWidth : 1;
			int x = IndicatorW;
			for (int i = 0; i < visible.Count; i++)
			{
				TreeListColumn column = visible[i];
				int width = column.OptionsColumn.FixedWidth ? column.Width : (int)(column.Width * scale);
				if (OptionsView.AutoWidth && i == visible.Count - 1)
				{
					width = Math.Max(width, IndicatorW + available - x);
				}
				bounds.Add(new KeyValuePair<TreeListColumn, Rectangle>(column, new Rectangle(x, top, width, height)));
				x += width;
			}
			return bounds;
		}

		private int Level(TreeListNode node)
		{
			int level = 0;
			for (TreeListNode parent = node.ParentNode; parent != null; parent = parent.ParentNode)
			{
				level++;
			}
			return level;
		}

		// Centre of the tree-line slot for a level, or -1 when that level has no slot (roots without ShowRoot).
		private int SlotCentre(Rectangle cell, int level)
		{
			int slot = level + (OptionsView.ShowRoot ? 0 : -1);
			return slot < 0 ? -1 : cell.X + slot * Indent + Indent / 2;
		}

		private int ContentLeft(Rectangle cell, TreeListNode node)
		{
			return cell.X + (Level(node) + (OptionsView.ShowRoot ? 1 : 0)) * Indent;
		}

		private Rectangle ButtonBounds(Rectangle cell, TreeListNode node)
		{
			int centre = SlotCentre(cell, Level(node));
			if (centre < 0 || !OptionsView.ShowButtons || !node.HasChildren)
			{
				return Rectangle.Empty;
			}
			return new Rectangle(centre - 4, cell.Y + cell.Height / 2 - 4, 9, 9);
		}

		#endregion

		#region Hit test

		public TreeListHitInfo CalcHitInfo(Point point)
		{
			int headerHeight = HeaderHeight;
			int rowHeight = RowHeight;
			TreeListColumn column = null;
			Rectangle cell = Rectangle.Empty;
			foreach (KeyValuePair<TreeListColumn, Rectangle> pair in ColumnBounds(0, rowHeight))
			{
				if (point.X >= pair.Value.Left && point.X < pair.Value.Right)
				{
					column = pair.Key;
					cell = pair.Value;
				}
			}
			if (point.Y < headerHeight)
			{
				return new TreeListHitInfo(column != null ? HitInfoType.Column : HitInfoType.None, null, column);
			}
			List<TreeListNode> shown = Rows();
			int index = topIndex + (point.Y - headerHeight) / rowHeight;
			if (point.Y < 0 || index >= shown.Count || point.X < 0 || point.X >= ClientSize.Width)
			{
				return new TreeListHitInfo(HitInfoType.Empty, null, null);
			}
			TreeListNode node = shown[index];
			if (point.X < IndicatorW)
			{
				return new TreeListHitInfo(HitInfoType.RowIndicator, node, null);
			}
			if (column == null)
			{
				return new TreeListHitInfo(HitInfoType.Empty, node, null);
			}
			if (column == GetColumnByVisibleIndex(0))
			{
				cell.Y = headerHeight + (index - topIndex) * rowHeight;
				Rectangle button = ButtonBounds(cell, node);
				button.Inflate(3, 3);
				if (button.Contains(point))
				{
					return new TreeListHitInfo(HitInfoType.Button, node, column);
				}
				int left = ContentLeft(cell, node);
				if (point.X < left)
				{
					return new TreeListHitInfo(HitInfoType.Empty, node, column);
				}
				if (selectImageList != null && point.X < left + ImageSize + 2)
				{
					return new TreeListHitInfo(HitInfoType.SelectImage, node, column);
				}
			}
			return new TreeListHitInfo(HitInfoType.Cell, node, column);
		}

		#endregion

		#region Painting

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			int headerHeight = HeaderHeight;
			int rowHeight = RowHeight;
			List<KeyValuePair<TreeListColumn, Rectangle>> header = ColumnBounds(0, headerHeight);
			if (headerHeight > 0)
			{
				if (IndicatorW > 0)
				{
					DrawHeaderCell(g, new Rectangle(0, 0, IndicatorW, headerHeight), null);
				}
				foreach (KeyValuePair<TreeListColumn, Rectangle> pair in header)
				{
					DrawHeaderCell(g, pair.Value, pair.Key.Caption);
				}
			}
			List<TreeListNode> shown = Rows();
			for (int i = topIndex; i < shown.Count; i++)
			{
				int y = headerHeight + (i - topIndex) * rowHeight;
				if (y >= ClientSize.Height)
				{
					break;
				}
				DrawRow(g, shown[i], ColumnBounds(y, rowHeight));
			}
			base.OnPaint(e);
		}

		private void DrawHeaderCell(Graphics g, Rectangle bounds, string caption)
		{
			g.FillRectangle(SystemBrushes.Control, bounds);
			g.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
			if (caption != null)
			{
				TextRenderer.DrawText(g, caption, Font, Rectangle.Inflate(bounds, -3, 0), SystemColors.ControlText, CellTextFlags);
			}
		}

		private void DrawRow(Graphics g, TreeListNode node, List<KeyValuePair<TreeListColumn, Rectangle>> cells)
		{
			bool selected = node == focusedNode || selection.Contains(node);
			if (cells.Count == 0)
			{
				return;
			}
			Rectangle first = cells[0].Value;
			if (IndicatorW > 0)
			{
				g.FillRectangle(SystemBrushes.Control, 0, first.Y, IndicatorW, first.Height);
				if (node == focusedNode)
				{
					int middle = first.Y + first.Height / 2;
					g.FillPolygon(SystemBrushes.ControlText, new Point[] { new Point(3, middle - 4), new Point(8, middle), new Point(3, middle + 4) });
				}
			}
			TreeListColumn firstColumn = cells[0].Key;
			foreach (KeyValuePair<TreeListColumn, Rectangle> pair in cells)
			{
				TreeListColumn column = pair.Key;
				Rectangle cell = pair.Value;
				AppearanceObject appearance = new AppearanceObject();
				appearance.BackColor = BackColor;
				appearance.ForeColor = ForeColor;
				appearance.Font = Font;
				if (NodeCellStyle != null)
				{
					NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(node, appearance));
				}
				Color back = Pick(appearance.BackColor, BackColor);
				Color fore = Pick(appearance.ForeColor, ForeColor);
				Font font = appearance.Font ?? Font;
				if (node == focusedNode && column == FocusedColumn && OptionsSelection.EnableAppearanceFocusedCell && ContainsFocus)
				{
					back = Pick(Appearance.FocusedCell.BackColor, BackColor);
					fore = Pick(Appearance.FocusedCell.ForeColor, ForeColor);
				}
				else if (selected && (node != focusedNode || OptionsSelection.EnableAppearanceFocusedRow))
				{
					back = ContainsFocus ? SystemColors.Highlight : SystemColors.InactiveCaption;
					fore = ContainsFocus ? SystemColors.HighlightText : SystemColors.ControlText;
				}
				using (SolidBrush brush = new SolidBrush(back))
				{
					g.FillRectangle(brush, cell);
				}
				int textLeft = cell.X;
				if (column == firstColumn)
				{
					textLeft = DrawTreePart(g, node, cell);
				}
				string text = GetDisplayText(node, column);
				Rectangle textBounds = new Rectangle(textLeft + 2, cell.Y, Math.Max(0, cell.Right - textLeft - 4), cell.Height);
				TextRenderer.DrawText(g, text, font, textBounds, fore, CellTextFlags);
				if (CustomDrawNodeCell != null)
				{
					CustomDrawNodeCell(this, new CustomDrawNodeCellEventArgs(node, column, cell, text));
				}
				if (OptionsView.ShowVertLines)
				{
					g.DrawLine(SystemPens.ControlLight, cell.Right - 1, cell.Y, cell.Right - 1, cell.Bottom - 1);
				}
			}
			if (OptionsView.ShowHorzLines)
			{
				Rectangle last = cells[cells.Count - 1].Value;
				g.DrawLine(SystemPens.ControlLight, first.X, first.Bottom - 1, last.Right - 1, first.Bottom - 1);
			}
		}

		private static Color Pick(Color color, Color fallback)
		{
			return color.IsEmpty ? fallback : color;
		}

		// Draws tree lines, the expand button and the node image; returns where the text starts.
		private int DrawTreePart(Graphics g, TreeListNode node, Rectangle cell)
		{
			int level = Level(node);
			int middle = cell.Y + cell.Height / 2;
			if (treeLineStyle != LineStyle.None)
			{
				using (Pen pen = new Pen(SystemColors.GrayText))
				{
					pen.DashStyle = DashStyle.Dot;
					int centre = SlotCentre(cell, level);
					if (centre >= 0)
					{
						g.DrawLine(pen, centre, middle, centre + Indent / 2, middle);
						int top = node.ParentNode == null && node.PrevNode == null ? middle : cell.Y;
						int bottom = node.NextNode != null ? cell.Bottom : middle;
						g.DrawLine(pen, centre, top, centre, bottom);
					}
					int parentLevel = level - 1;
					for (TreeListNode parent = node.ParentNode; parent != null; parent = parent.ParentNode, parentLevel--)
					{
						int parentCentre = SlotCentre(cell, parentLevel);
						if (parentCentre >= 0 && parent.NextNode != null)
						{
							g.DrawLine(pen, parentCentre, cell.Y, parentCentre, cell.Bottom);
						}
					}
				}
			}
			Rectangle button = ButtonBounds(cell, node);
			if (!button.IsEmpty)
			{
				g.FillRectangle(SystemBrushes.Window, button);
				g.DrawRectangle(SystemPens.ControlDark, button.X, button.Y, button.Width - 1, button.Height - 1);
				int buttonMiddle = button.Y + button.Height / 2;
				g.DrawLine(SystemPens.ControlText, button.X + 2, buttonMiddle, button.Right - 3, buttonMiddle);
				if (!node.expanded)
				{
					int buttonCentre = button.X + button.Width / 2;
					g.DrawLine(SystemPens.ControlText, buttonCentre, button.Y + 2, buttonCentre, button.Bottom - 3);
				}
			}
			int left = ContentLeft(cell, node);
			if (selectImageList != null)
			{
				GetSelectImageEventArgs e = new GetSelectImageEventArgs(node, -1);
				if (GetSelectImage != null)
				{
					GetSelectImage(this, e);
				}
				Image image = GetImage(e.NodeImageIndex);
				if (image != null)
				{
					g.DrawImage(image, new Rectangle(left, cell.Y + (cell.Height - ImageSize) / 2, ImageSize, ImageSize));
				}
				left += ImageSize + 2;
			}
			return left;
		}

		private Image GetImage(int index)
		{
			if (index < 0)
			{
				return null;
			}
			ImageList list = selectImageList as ImageList;
			if (list != null)
			{
				return index < list.Images.Count ? list.Images[index] : null;
			}
			ImageCollection collection = selectImageList as ImageCollection;
			if (collection != null)
			{
				return index < collection.Images.Count ? collection.Images[index] : null;
			}
			return null;
		}

		private string GetDisplayText(TreeListNode node, TreeListColumn column)
		{
			object value = GetNodeValue(node, column.AbsoluteIndex);
			if (GetNodeDisplayValue != null)
			{
				GetNodeDisplayValueEventArgs e = new GetNodeDisplayValueEventArgs(node, column, value);
				GetNodeDisplayValue(this, e);
				value = e.Value;
			}
			return value == null ? string.Empty : value.ToString();
		}

		#endregion

		#region Input

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Invalidate();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			Invalidate();
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			LayoutChanged();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			UpdateScroll();
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			TopVisibleNodeIndex = topIndex - e.Delta / 120 * 3;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			CloseEditor();
			Focus();
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			TreeListHitInfo hit = CalcHitInfo(e.Location);
			if (hit.HitInfoType == HitInfoType.Button)
			{
				hit.Node.Expanded = !hit.Node.Expanded;
				return;
			}
			if (hit.Node == null)
			{
				return;
			}
			bool wasFocusedCell = hit.Node == focusedNode && hit.Column != null && hit.Column == FocusedColumn;
			if (hit.Column != null)
			{
				focusedColumn = hit.Column;
			}
			if (OptionsSelection.MultiSelect && (ModifierKeys & Keys.Control) != 0)
			{
				if (selection.Contains(hit.Node))
				{
					selection.Remove(hit.Node);
				}
				else
				{
					selection.Add(hit.Node);
				}
				SetFocusedNode(hit.Node, false);
			}
			else if (OptionsSelection.MultiSelect && (ModifierKeys & Keys.Shift) != 0 && focusedNode != null)
			{
				List<TreeListNode> shown = Rows();
				int from = shown.IndexOf(focusedNode), to = shown.IndexOf(hit.Node);
				selection.Set(null);
				for (int i = Math.Min(from, to); i <= Math.Max(from, to); i++)
				{
					selection.Add(shown[i]);
				}
				SetFocusedNode(hit.Node, false);
			}
			else
			{
				SetFocusedNode(hit.Node, true);
			}
			Invalidate();
			if (wasFocusedCell && hit.HitInfoType == HitInfoType.Cell && e.Clicks == 1)
			{
				ShowEditor();
			}
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			TreeListHitInfo hit = CalcHitInfo(e.Location);
			if (hit.Node == null || e.Button != MouseButtons.Left || (hit.HitInfoType != HitInfoType.Cell && hit.HitInfoType != HitInfoType.SelectImage))
			{
				return;
			}
			if (OptionsBehavior.Editable && hit.Column != null && hit.Column.OptionsColumn.AllowEdit)
			{
				ShowEditor();
			}
			else if (hit.Node.HasChildren)
			{
				hit.Node.Expanded = !hit.Node.Expanded;
			}
		}

		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData & Keys.KeyCode)
			{
			case Keys.Up:
			case Keys.Down:
			case Keys.Left:
			case Keys.Right:
			case Keys.Home:
			case Keys.End:
			case Keys.PageUp:
			case Keys.PageDown:
				return true;
			}
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Handled)
			{
				return;
			}
			List<TreeListNode> shown = Rows();
			int index = focusedNode != null ? shown.IndexOf(focusedNode) : -1;
			switch (e.KeyCode)
			{
			case Keys.Up:
				MoveFocus(index - 1);
				break;
			case Keys.Down:
				MoveFocus(index + 1);
				break;
			case Keys.PageUp:
				MoveFocus(index - Capacity);
				break;
			case Keys.PageDown:
				MoveFocus(index + Capacity);
				break;
			case Keys.Home:
				MoveFocus(0);
				break;
			case Keys.End:
				MoveFocus(shown.Count - 1);
				break;
			case Keys.Left:
				if (focusedNode != null)
				{
					if (focusedNode.expanded && focusedNode.HasChildren)
					{
						focusedNode.Expanded = false;
					}
					else if (focusedNode.ParentNode != null)
					{
						SetFocusedNode(focusedNode.ParentNode, true);
					}
				}
				break;
			case Keys.Right:
				if (focusedNode != null && focusedNode.HasChildren)
				{
					if (!focusedNode.expanded)
					{
						focusedNode.Expanded = true;
					}
					else
					{
						SetFocusedNode(focusedNode.FirstNode, true);
					}
				}
				break;
			case Keys.F2:
			case Keys.Enter:
				ShowEditor();
				break;
			default:
				return;
			}
			e.Handled = true;
		}

		private void MoveFocus(int index)
		{
			List<TreeListNode> shown = Rows();
			if (shown.Count > 0)
			{
				SetFocusedNode(shown[Math.Max(0, Math.Min(index, shown.Count - 1))], true);
			}
		}

		#endregion

		#region Editing

		/// <summary>
		/// Opens an editor on the focused cell: the RepositoryItem from CustomNodeCellEdit (the
		/// column's ColumnEdit by default) creates it, or a plain text box is used.
		/// </summary>
		public void ShowEditor()
		{
			TreeListNode node = focusedNode;
			TreeListColumn column = FocusedColumn;
			if (editor != null || node == null || column == null || !OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit)
			{
				return;
			}
			GetCustomNodeCellEditEventArgs e = new GetCustomNodeCellEditEventArgs(node, column, column.ColumnEdit);
			if (CustomNodeCellEdit != null)
			{
				CustomNodeCellEdit(this, e);
			}
			MakeNodeVisible(node);
			object value = node.GetValue(column);
			Control control;
			if (e.RepositoryItem != null)
			{
				BaseEdit edit = e.RepositoryItem.CreateEditor();
				edit.EditValue = value;
				control = edit;
			}
			else
			{
				control = new TextBox();
				control.Text = Convert.ToString(value);
			}
			int index = Rows().IndexOf(node);
			foreach (KeyValuePair<TreeListColumn, Rectangle> pair in ColumnBounds(HeaderHeight + (index - topIndex) * RowHeight, RowHeight))
			{
				if (pair.Key == column)
				{
					Rectangle cell = pair.Value;
					int left = column == GetColumnByVisibleIndex(0) ? ContentLeft(cell, node) + (selectImageList != null ? ImageSize + 2 : 0) : cell.X;
					control.Bounds = new Rectangle(left, cell.Y, Math.Max(20, cell.Right - left), cell.Height);
				}
			}
			editor = control;
			editNode = node;
			editColumn = column;
			control.KeyDown += OnEditorKeyDown;
			control.Leave += OnEditorLeave;
			Controls.Add(control);
			control.BringToFront();
			control.Focus();
		}

		/// <summary>Closes the editor; a changed value goes into the cell and raises CellValueChanged.</summary>
		public void CloseEditor()
		{
			Control control = RemoveEditor();
			if (control == null)
			{
				return;
			}
			BaseEdit edit = control as BaseEdit;
			object value = edit != null ? edit.EditValue : control.Text;
			object old = editNode.GetValue(editColumn);
			bool changed = edit != null ? !Equals(value, old) : Convert.ToString(old) != (string)value;
			if (changed)
			{
				SetNodeValue(editNode, editColumn, value);
				if (CellValueChanged != null)
				{
					CellValueChanged(this, new CellValueChangedEventArgs(editNode, editColumn, value));
				}
			}
		}

		private void HideEditor()
		{
			RemoveEditor();
		}

		private Control RemoveEditor()
		{
			Control control = editor;
			if (control == null)
			{
				return null;
			}
			editor = null;
			control.KeyDown -= OnEditorKeyDown;
			control.Leave -= OnEditorLeave;
			bool hadFocus = control.ContainsFocus;
			Controls.Remove(control);
			if (hadFocus)
			{
				Focus();
			}
			// The editor may still be running the handler that closed it, so it goes later.
			if (IsHandleCreated)
			{
				BeginInvoke(new MethodInvoker(control.Dispose));
			}
			else
			{
				control.Dispose();
			}
			Invalidate();
			return control;
		}

		private void OnEditorKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				CloseEditor();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				HideEditor();
				e.Handled = true;
			}
		}

		private void OnEditorLeave(object sender, EventArgs e)
		{
			CloseEditor();
		}

		#endregion
	}
}
