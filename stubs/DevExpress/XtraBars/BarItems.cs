// Stand-in for DevExpress XtraBars (WinForms-based, only the members WelleNor calls): bar items.
// Each link of an item on a bar or menu is a ToolStripItem; the item keeps them in step with its
// caption, state and visibility, and raises ItemClick when one of them is clicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	public enum BarItemVisibility
	{
		Always,
		Never
	}

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem item)
		{
			Item = item;
		}

		public BarItem Item { get; private set; }
	}

	public abstract class BarItem : Component
	{
		// The ToolStripItems that show this item, one per link.
		private readonly List<ToolStripItem> shown = new List<ToolStripItem>();

		private string caption;

		private bool enabled = true;

		private BarItemVisibility visibility;

		public event ItemClickEventHandler ItemClick;

		public int Id { get; set; }

		public string Name { get; set; }

		public object Tag { get; set; }

		public string Caption
		{
			get { return caption; }
			set
			{
				caption = value;
				UpdateShown();
			}
		}

		public bool Enabled
		{
			get { return enabled; }
			set
			{
				enabled = value;
				UpdateShown();
			}
		}

		public BarItemVisibility Visibility
		{
			get { return visibility; }
			set
			{
				visibility = value;
				UpdateShown();
			}
		}

		/// <summary>Makes the ToolStripItem for one link, on a menu or on a tool bar.</summary>
		internal virtual ToolStripItem CreateLink(bool inMenu)
		{
			ToolStripItem link = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
			link.Click += delegate { PerformClick(); };
			return Register(link);
		}

		internal ToolStripItem Register(ToolStripItem link)
		{
			shown.Add(link);
			link.Disposed += delegate { shown.Remove(link); };
			UpdateLink(link);
			return link;
		}

		internal virtual void UpdateLink(ToolStripItem link)
		{
			if (!(link is ToolStripControlHost))
			{
				link.Text = caption;
			}
			link.Enabled = enabled;
			link.Available = visibility != BarItemVisibility.Never;
		}

		protected void UpdateShown()
		{
			foreach (ToolStripItem link in shown.ToArray())
			{
				UpdateLink(link);
			}
		}

		internal IEnumerable<ToolStripItem> Shown
		{
			get { return shown; }
		}

		internal virtual void PerformClick()
		{
			if (ItemClick != null)
			{
				ItemClick(this, new ItemClickEventArgs(this));
			}
		}
	}

	public class BarButtonItem : BarItem
	{
	}

	/// <summary>A click toggles Checked before ItemClick is raised.</summary>
	public class BarCheckItem : BarItem
	{
		private bool isChecked;

		public bool Checked
		{
			get { return isChecked; }
			set
			{
				isChecked = value;
				UpdateShown();
			}
		}

		internal override void UpdateLink(ToolStripItem link)
		{
			base.UpdateLink(link);
			ToolStripMenuItem menuItem = link as ToolStripMenuItem;
			if (menuItem != null)
			{
				menuItem.Checked = isChecked;
			}
			ToolStripButton button = link as ToolStripButton;
			if (button != null)
			{
				button.Checked = isChecked;
			}
		}

		internal override void PerformClick()
		{
			Checked = !Checked;
			base.PerformClick();
		}
	}

	/// <summary>A submenu: a menu item or drop-down button holding the links of LinksPersistInfo.</summary>
	public class BarSubItem : BarItem
	{
		public BarSubItem()
		{
			LinksPersistInfo = new LinksInfo();
		}

		public LinksInfo LinksPersistInfo { get; private set; }

		internal override ToolStripItem CreateLink(bool inMenu)
		{
			ToolStripDropDownItem link = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
			LinksPersistInfo.Fill(link.DropDownItems, true);
			return Register(link);
		}
	}

	/// <summary>A text shown on a bar.</summary>
	public class BarStaticItem : BarItem
	{
		internal override ToolStripItem CreateLink(bool inMenu)
		{
			return Register(new ToolStripLabel());
		}
	}

	/// <summary>An editor on a bar, made by the RepositoryItem in Edit.</summary>
	public class BarEditItem : BarItem
	{
		private object editValue;

		public RepositoryItem Edit { get; set; }

		/// <summary>The value in the editor shown on the bar (the last one set while none is shown).</summary>
		public object EditValue
		{
			get
			{
				foreach (ToolStripItem link in Shown)
				{
					return ((BarEditItemLink)link.Tag).Value;
				}
				return editValue;
			}
			set
			{
				editValue = value;
				foreach (ToolStripItem link in Shown)
				{
					((BarEditItemLink)link.Tag).Value = value;
				}
			}
		}

		internal override ToolStripItem CreateLink(bool inMenu)
		{
			Control control = Edit != null ? (Control)Edit.CreateEditor() : new TextBox();
			control.Size = new Size(100, Math.Max(control.Height, control.Font.Height + 7));
			ToolStripControlHost link = new ToolStripControlHost(control);
			link.Tag = new BarEditItemLink(this, control);
			((BarEditItemLink)link.Tag).Value = editValue;
			return Register(link);
		}

		internal void Post(object value)
		{
			editValue = value;
		}
	}

	/// <summary>The editor of a BarEditItem on one bar.</summary>
	public class BarEditItemLink
	{
		private readonly BarEditItem item;

		internal BarEditItemLink(BarEditItem item, Control editor)
		{
			this.item = item;
			Editor = editor;
		}

		internal Control Editor { get; private set; }

		internal object Value
		{
			get
			{
				BaseEdit edit = Editor as BaseEdit;
				return edit != null ? edit.EditValue : Editor.Text;
			}
			set
			{
				BaseEdit edit = Editor as BaseEdit;
				if (edit != null)
				{
					edit.EditValue = value;
				}
				else
				{
					Editor.Text = Convert.ToString(value);
				}
			}
		}

		/// <summary>Stores the editor's value in the item.</summary>
		public bool PostEditor()
		{
			item.Post(Value);
			return true;
		}
	}
}
