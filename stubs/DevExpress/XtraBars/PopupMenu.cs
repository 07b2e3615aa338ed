// Stand-in for DevExpress XtraBars (WinForms-based, only the members WelleNor calls): a popup
// menu shown as a ContextMenuStrip holding its links.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
	public class PopupMenu : Component, ISupportInitialize, IDXDropDownControl
	{
		private ContextMenuStrip menu;

		public PopupMenu()
		{
			LinksPersistInfo = new LinksInfo();
		}

		public PopupMenu(IContainer container)
			: this()
		{
			container.Add(this);
		}

		public BarManager Manager { get; set; }

		public string Name { get; set; }

		public LinksInfo LinksPersistInfo { get; private set; }

		/// <summary>Shows the menu at a point in screen coordinates.</summary>
		public void ShowPopup(Point point)
		{
			Build().Show(point);
		}

		public void ShowPopup(BarManager manager, Point point)
		{
			ShowPopup(point);
		}

		void IDXDropDownControl.Show(IDXMenuManager manager, Control control, Point pos)
		{
			Build().Show(control, pos);
		}

		// A fresh menu each time, so it shows the links as they are now.
		private ContextMenuStrip Build()
		{
			if (menu != null)
			{
				menu.Dispose();
			}
			menu = new ContextMenuStrip();
			LinksPersistInfo.Fill(menu.Items, true);
			return menu;
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && menu != null)
			{
				menu.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
