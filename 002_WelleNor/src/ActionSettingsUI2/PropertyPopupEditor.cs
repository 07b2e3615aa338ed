namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.Windows.Forms;
	using DevExpress.XtraTreeList;
	using DevExpress.XtraTreeList.Columns;
	using DevExpress.XtraTreeList.Nodes;

	/// <summary>
	/// Popup of a path editor: a tree of the current project's variables, one branch per
	/// variable source. Double-clicking or pressing Enter on a variable picks it and closes the
	/// popup; the path editor then inserts SelectedValue.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	internal sealed class PropertyPopupEditor : DevExpress.XtraEditors.PopupContainerControl
	{
		/// <summary>
		/// The picked variable name, or null when nothing has been picked since the popup opened.
		/// </summary>
		internal string SelectedValue
		{
			get;
			set;
		}

		internal readonly PropertyTree Editor = new PropertyTree();

		public PropertyPopupEditor()
		{
			Editor.Dock = DockStyle.Fill;
			Controls.Add(Editor);
			Size = new System.Drawing.Size(300, 250);
			Editor.TreeList.DoubleClick += new EventHandler(OnTreeDoubleClick);
			Editor.TreeList.KeyDown += new KeyEventHandler(OnTreeKeyDown);
			VisibleChanged += new EventHandler(OnVisibleChanged);
		}

		private void OnVisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
				Editor.Fill();
		}

		private void OnTreeDoubleClick(object sender, EventArgs e)
		{
			PickFocusedNode();
		}

		private void OnTreeKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				PickFocusedNode();
		}

		/// <summary>
		/// Only a variable node can be picked; a source node carries no tag.
		/// </summary>
		private void PickFocusedNode()
		{
			TreeListNode node = Editor.TreeList.FocusedNode;
			if (node == null || node.Tag == null)
				return;

			SelectedValue = (string)node.Tag;
			if (OwnerEdit != null)
				OwnerEdit.ClosePopup();
		}

		/// <summary>
		/// The tree shown in the popup.
		/// </summary>
		internal sealed class PropertyTree : DevExpress.XtraEditors.XtraUserControl
		{
			internal readonly TreeList TreeList = new TreeList();

			/// <summary>
			/// Source nodes above this level are expanded when the tree is filled.
			/// </summary>
			internal int ExpandLevelPopup;

			internal PropertyTree()
			{
				TreeListColumn column = new TreeListColumn();
				column.Visible = true;
				column.VisibleIndex = 0;
				TreeList.Columns.AddRange(new TreeListColumn[] { column });
				TreeList.OptionsBehavior.Editable = false;
				TreeList.Dock = DockStyle.Fill;
				Controls.Add(TreeList);
			}

			internal bool IsVisible
			{
				get
				{
					return TreeList.Visible;
				}
			}

			internal void ExpandAll()
			{
				TreeList.ExpandAll();
			}

			/// <summary>
			/// Lists the variables of the current project and of each of its action lists.
			/// </summary>
			internal void Fill()
			{
				TreeList.BeginUpdate();
				TreeList.Nodes.Clear();
				BuildProject project = ActionRegistry.CurrentProject;
				if (project != null)
				{
					AddSource(project);
					foreach (WelleNor.Actions.ProjectActionList list in project.ActionLists)
						AddSource(list);
				}
				TreeList.EndUpdate();
			}

			private void AddSource(IRecordSource source)
			{
				TreeListNode sourceNode = TreeList.AppendNode(new object[] { source.GetTitle() }, null, null);
				foreach (VariableSetting variable in VariableCatalog.GetVariables(source, false))
					TreeList.AppendNode(new object[] { variable.Name }, sourceNode, variable.Name);
				sourceNode.Expanded = ExpandLevelPopup > 0;
			}
		}
	}
}
