// Stand-in for DevExpress XtraTreeList (WinForms-based, only the members WelleNor calls):
// event arguments, handlers and virtual-mode infos of the TreeList.
using System;
using System.Collections;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
	public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);
	public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
	public delegate void GetNodeDisplayValueEventHandler(object sender, GetNodeDisplayValueEventArgs e);
	public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
	public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);
	public delegate void BeforeCollapseEventHandler(object sender, BeforeCollapseEventArgs e);
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
	public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

	public class NodeEventArgs : EventArgs
	{
		public NodeEventArgs(TreeListNode node)
		{
			Node = node;
		}

		public TreeListNode Node { get; private set; }
	}

	public class FocusedNodeChangedEventArgs : NodeEventArgs
	{
		public FocusedNodeChangedEventArgs(TreeListNode node)
			: base(node)
		{
		}
	}

	public class GetSelectImageEventArgs : NodeEventArgs
	{
		public GetSelectImageEventArgs(TreeListNode node, int imageIndex)
			: base(node)
		{
			NodeImageIndex = imageIndex;
		}

		public int NodeImageIndex { get; set; }
	}

	public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
	{
		public GetCustomNodeCellStyleEventArgs(TreeListNode node, AppearanceObject appearance)
			: base(node)
		{
			Appearance = appearance;
		}

		public AppearanceObject Appearance { get; private set; }
	}

	public class GetNodeDisplayValueEventArgs : NodeEventArgs
	{
		public GetNodeDisplayValueEventArgs(TreeListNode node, TreeListColumn column, object value)
			: base(node)
		{
			Column = column;
			Value = value;
		}

		public TreeListColumn Column { get; private set; }

		public object Value { get; set; }
	}

	public class CustomDrawNodeCellEventArgs : EventArgs
	{
		public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, Rectangle bounds, string cellText)
		{
			Node = node;
			Column = column;
			Bounds = bounds;
			CellText = cellText;
		}

		public TreeListNode Node { get; private set; }

		public TreeListColumn Column { get; private set; }

		public Rectangle Bounds { get; private set; }

		public string CellText { get; private set; }
	}

	public class BeforeExpandEventArgs : NodeEventArgs
	{
		public BeforeExpandEventArgs(TreeListNode node)
			: base(node)
		{
			CanExpand = true;
		}

		public bool CanExpand { get; set; }
	}

	public class BeforeCollapseEventArgs : NodeEventArgs
	{
		public BeforeCollapseEventArgs(TreeListNode node)
			: base(node)
		{
			CanCollapse = true;
		}

		public bool CanCollapse { get; set; }
	}

	public class CellValueChangedEventArgs : NodeEventArgs
	{
		public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value)
			: base(node)
		{
			Column = column;
			Value = value;
		}

		public TreeListColumn Column { get; private set; }

		public object Value { get; private set; }
	}

	public class GetCustomNodeCellEditEventArgs : NodeEventArgs
	{
		public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column, RepositoryItem item)
			: base(node)
		{
			Column = column;
			RepositoryItem = item;
		}

		public TreeListColumn Column { get; private set; }

		public RepositoryItem RepositoryItem { get; set; }
	}

	/// <summary>Asks a virtual-mode data object for its children (set <see cref="Children"/>).</summary>
	public class VirtualTreeGetChildNodesInfo
	{
		public IList Children { get; set; }
	}

	/// <summary>Asks a virtual-mode data object for one cell (set <see cref="CellData"/>).</summary>
	public class VirtualTreeGetCellValueInfo
	{
		public VirtualTreeGetCellValueInfo(TreeListColumn column)
		{
			Column = column;
		}

		public TreeListColumn Column { get; private set; }

		public object CellData { get; set; }
	}

	/// <summary>Names the cell a tool tip belongs to.</summary>
	public class TreeListCellToolTipInfo
	{
		public TreeListCellToolTipInfo(TreeListNode node, TreeListColumn column, object obj)
		{
			Node = node;
			Column = column;
		}

		public TreeListNode Node { get; private set; }

		public TreeListColumn Column { get; private set; }
	}
}
