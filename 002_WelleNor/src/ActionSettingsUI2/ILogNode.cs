using System.Collections.Generic;
using System.Xml;
using DevExpress.XtraTreeList;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// A node of the build log tree (the build, an action, a section, a message). The tree list
	/// reads the nodes as virtual data: the children of a node are its Children, and each kind of
	/// node fills its own cells. Saving writes the children as child elements.
	/// </summary>
	internal abstract class ILogNode : ISettingsPersistable, TreeList.IVirtualTreeListData
	{
		/// <summary>
		/// The kind of the node, which picks its icon.
		/// </summary>
		internal NodeImageIndex ImageIndex;

		/// <summary>
		/// The node this one was added to; null for the root.
		/// </summary>
		internal ILogNode Parent;

		internal List<ILogNode> Children = new List<ILogNode>();

		/// <summary>
		/// Appends the node as the last child of this one.
		/// </summary>
		internal void AddNode(ILogNode node)
		{
			node.Parent = this;
			Children.Add(node);
		}

		internal bool HasChildren()
		{
			return Children.Count > 0;
		}

		/// <summary>
		/// Writes each child into an element named by its GetXmlNodeName; subclasses write their
		/// own attributes too.
		/// </summary>
		public virtual void SaveSettings(XmlNode node)
		{
			foreach (ILogNode child in Children)
			{
				XmlNode element = node.OwnerDocument.CreateElement(child.GetXmlNodeName());
				node.AppendChild(element);
				child.SaveSettings(element);
			}
		}

		/// <summary>
		/// Replaces the children with the nodes read from the child elements; elements that name no
		/// kind of node are skipped.
		/// </summary>
		public virtual void LoadSettings(XmlNode node)
		{
			Children.Clear();
			foreach (XmlNode element in node.ChildNodes)
			{
				if (element.NodeType != XmlNodeType.Element)
					continue;
				ILogNode child = BuildLogPlugin.NodeFactory(element, typeof(ILogNode)) as ILogNode;
				if (child == null)
					continue;
				child.LoadSettings(element);
				AddNode(child);
			}
		}

		public virtual string GetXmlNodeName()
		{
			return GetType().Name;
		}

		/// <summary>
		/// Fills the cell of this node in the column the info names.
		/// </summary>
		public abstract void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info);

		#region TreeList.IVirtualTreeListData Members

		public void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info)
		{
			info.Children = Children;
		}

		#endregion

		#region ISettingsPersistable Members

		void ISettingsPersistable.SaveSettings(XmlNode node)
		{
			SaveSettings(node);
		}

		void ISettingsPersistable.LoadSettings(XmlNode node)
		{
			LoadSettings(node);
		}

		/// <summary>
		/// Takes over the children of another node; anything else leaves the node as it is.
		/// </summary>
		void ISettingsPersistable.SetParent(ISettingsPersistable other)
		{
			ILogNode node = other as ILogNode;
			if (node == null)
				return;
			Children.Clear();
			foreach (ILogNode child in node.Children)
				AddNode(child);
		}

		bool ISettingsPersistable.HasChanges()
		{
			return true;
		}

		string ISettingsPersistable.GetXmlNodeName()
		{
			return GetXmlNodeName();
		}

		#endregion
	}
}
