// Stand-in for DevExpress XtraTab (WinForms-based, only the members WelleNor calls): the tab
// control is a WinForms TabControl, its pages are TabPages; page images go through an ImageList.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
	public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

	public class TabPageChangedEventArgs : EventArgs
	{
		public TabPageChangedEventArgs(XtraTabPage page)
		{
			Page = page;
		}

		public XtraTabPage Page { get; private set; }
	}

	public class XtraTabPage : TabPage
	{
		private Image image;

		public Image Image
		{
			get { return image; }
			set
			{
				image = value;
				XtraTabControl control = Parent as XtraTabControl;
				if (control != null)
				{
					control.ShowImage(this);
				}
			}
		}
	}

	public class XtraTabControl : TabControl, ISupportInitialize
	{
		private readonly XtraTabPageCollection pages;

		private XtraTabPage shownPage;

		// A page chosen before it was added is selected once it is added.
		private XtraTabPage pendingPage;

		// The images put in ImageList, in its order.
		private readonly System.Collections.Generic.List<Image> shownImages = new System.Collections.Generic.List<Image>();

		private int changing;

		public XtraTabControl()
		{
			pages = new XtraTabPageCollection(this);
		}

		public event TabPageChangedEventHandler SelectedPageChanged;

		public new XtraTabPageCollection TabPages
		{
			get { return pages; }
		}

		internal TabPageCollection BasePages
		{
			get { return base.TabPages; }
		}

		public XtraTabPage SelectedTabPage
		{
			get { return SelectedTab as XtraTabPage; }
			set
			{
				if (value != null && !base.TabPages.Contains(value))
				{
					pendingPage = value;
					return;
				}
				pendingPage = null;
				SelectedTab = value;
				CheckPageChanged();
			}
		}

		public int SelectedTabPageIndex
		{
			get { return SelectedIndex; }
			set
			{
				SelectedIndex = value;
				CheckPageChanged();
			}
		}

		public XtraTabHitInfo CalcHitInfo(Point point)
		{
			for (int i = 0; i < base.TabPages.Count; i++)
			{
				if (GetTabRect(i).Contains(point))
				{
					return new XtraTabHitInfo(XtraTabHitTest.PageHeader, base.TabPages[i] as XtraTabPage);
				}
			}
			if (SelectedTab != null && DisplayRectangle.Contains(point))
			{
				return new XtraTabHitInfo(XtraTabHitTest.PageClient, SelectedTabPage);
			}
			return new XtraTabHitInfo(XtraTabHitTest.None, null);
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			CheckPageChanged();
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			XtraTabPage page = e.Control as XtraTabPage;
			if (page != null)
			{
				ShowImage(page);
				if (page == pendingPage)
				{
					SelectedTabPage = page;
				}
			}
			CheckPageChanged();
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			CheckPageChanged();
		}

		internal void BeginChange()
		{
			changing++;
		}

		internal void EndChange()
		{
			changing--;
			CheckPageChanged();
		}

		// Raises SelectedPageChanged once for each change of the selected page, however it came about.
		private void CheckPageChanged()
		{
			// While pages are removed the base control's selected index may be out of range.
			if (changing > 0)
			{
				return;
			}
			XtraTabPage page = SelectedTabPage;
			if (page == shownPage)
			{
				return;
			}
			shownPage = page;
			if (SelectedPageChanged != null)
			{
				SelectedPageChanged(this, new TabPageChangedEventArgs(page));
			}
		}

		internal void ShowImage(XtraTabPage page)
		{
			if (page.Image == null)
			{
				page.ImageIndex = -1;
				return;
			}
			if (ImageList == null)
			{
				ImageList = new ImageList();
				ImageList.ColorDepth = ColorDepth.Depth32Bit;
				ImageList.ImageSize = new Size(16, 16);
			}
			// ImageList.Images cannot look an image up (IndexOf is not supported), so the images
			// added are kept in step here.
			int index = shownImages.IndexOf(page.Image);
			if (index < 0)
			{
				ImageList.Images.Add(page.Image);
				shownImages.Add(page.Image);
				index = ImageList.Images.Count - 1;
			}
			page.ImageIndex = index;
		}
	}

	public class XtraTabPageCollection : ICollection
	{
		private readonly XtraTabControl control;

		internal XtraTabPageCollection(XtraTabControl control)
		{
			this.control = control;
		}

		public int Count
		{
			get { return control.BasePages.Count; }
		}

		public XtraTabPage this[int index]
		{
			get { return control.BasePages[index] as XtraTabPage; }
		}

		public XtraTabPage Add(string text)
		{
			XtraTabPage page = new XtraTabPage();
			page.Text = text;
			Add(page);
			return page;
		}

		public void Add(XtraTabPage page)
		{
			control.BasePages.Add(page);
		}

		public void AddRange(XtraTabPage[] pages)
		{
			foreach (XtraTabPage page in pages)
			{
				Add(page);
			}
		}

		/// <summary>
		/// Inserts the page at index; a page already in the control is moved there, the index
		/// counting the page at its old place.
		/// </summary>
		public void Insert(int index, XtraTabPage page)
		{
			control.BeginChange();
			try
			{
				bool wasSelected = control.SelectedTab == page;
				int old = control.BasePages.IndexOf(page);
				if (old >= 0)
				{
					control.BasePages.Remove(page);
					if (index > old)
					{
						index--;
					}
				}
				control.BasePages.Insert(Math.Max(0, Math.Min(index, control.BasePages.Count)), page);
				if (wasSelected)
				{
					control.SelectedTab = page;
				}
			}
			finally
			{
				control.EndChange();
			}
		}

		public void Remove(XtraTabPage page)
		{
			control.BeginChange();
			try
			{
				control.BasePages.Remove(page);
			}
			finally
			{
				control.EndChange();
			}
		}

		public IEnumerator GetEnumerator()
		{
			return control.BasePages.GetEnumerator();
		}

		void ICollection.CopyTo(Array array, int index)
		{
			((ICollection)control.BasePages).CopyTo(array, index);
		}

		bool ICollection.IsSynchronized
		{
			get { return false; }
		}

		object ICollection.SyncRoot
		{
			get { return this; }
		}
	}
}

namespace DevExpress.XtraTab.ViewInfo
{
	public enum XtraTabHitTest
	{
		None,
		PageHeader,
		PageClient
	}

	public class XtraTabHitInfo
	{
		internal XtraTabHitInfo(XtraTabHitTest hitTest, XtraTabPage page)
		{
			HitTest = hitTest;
			Page = page;
		}

		public XtraTabHitTest HitTest { get; private set; }

		public XtraTabPage Page { get; private set; }
	}
}
