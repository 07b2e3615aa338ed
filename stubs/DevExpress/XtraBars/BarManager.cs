// Stand-in for DevExpress XtraBars (WinForms-based, only the members WelleNor calls): the bar
// manager turns its bars into a MenuStrip (MainMenu), a StatusStrip (StatusBar) or ToolStrips,
// stacked in the BarDockControls at the top and bottom of its Form.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
	public enum BarDockStyle
	{
		Top,
		Bottom
	}

	/// <summary>One link of a bar, submenu or popup menu to an item.</summary>
	public class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item)
			: this(item, false)
		{
		}

		public LinkPersistInfo(BarItem item, bool beginGroup)
		{
			Item = item;
			BeginGroup = beginGroup;
		}

		public BarItem Item { get; private set; }

		/// <summary>A separator goes before the link.</summary>
		public bool BeginGroup { get; private set; }
	}

	public class LinksInfo : IEnumerable
	{
		private readonly List<LinkPersistInfo> list = new List<LinkPersistInfo>();

		public void AddRange(LinkPersistInfo[] links)
		{
			list.AddRange(links);
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}

		internal void Fill(ToolStripItemCollection items, bool inMenu)
		{
			foreach (LinkPersistInfo link in list)
			{
				if (link.BeginGroup && items.Count > 0)
				{
					items.Add(new ToolStripSeparator());
				}
				items.Add(link.Item.CreateLink(inMenu));
			}
		}
	}

	public class Bar
	{
		public Bar()
		{
			LinksPersistInfo = new LinksInfo();
		}

		public string BarName { get; set; }

		public string Text { get; set; }

		public BarDockStyle DockStyle { get; set; }

		public LinksInfo LinksPersistInfo { get; private set; }
	}

	public class Bars : IEnumerable
	{
		private readonly List<Bar> list = new List<Bar>();

		public void AddRange(Bar[] bars)
		{
			list.AddRange(bars);
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}

	public class BarItems : IEnumerable
	{
		private readonly List<BarItem> list = new List<BarItem>();

		public void AddRange(BarItem[] items)
		{
			list.AddRange(items);
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}

	/// <summary>An area at one side of the form holding the bars docked there, one under another.</summary>
	public class BarDockControl : Control
	{
		internal void AddStrip(ToolStrip strip)
		{
			strip.Dock = System.Windows.Forms.DockStyle.None;
			strip.SizeChanged += delegate { PerformLayout(); };
			Controls.Add(strip);
			PerformLayout();
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			int y = 0;
			foreach (Control strip in Controls)
			{
				strip.SetBounds(0, y, Width, strip.PreferredSize.Height);
				y += strip.Height;
			}
			if (Dock == System.Windows.Forms.DockStyle.Top || Dock == System.Windows.Forms.DockStyle.Bottom)
			{
				Height = y;
			}
			base.OnLayout(levent);
		}
	}

	public class BarDockControlsCollection : IEnumerable
	{
		private readonly List<BarDockControl> list = new List<BarDockControl>();

		public void Add(BarDockControl control)
		{
			list.Add(control);
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}

	public class BarManager : Component, ISupportInitialize, IDXMenuManager
	{
		private Control form;

		private bool initializing;

		private readonly List<ToolStrip> strips = new List<ToolStrip>();

		public BarManager()
		{
			DockControls = new BarDockControlsCollection();
			Items = new BarItems();
			Bars = new Bars();
		}

		public BarManager(IContainer container)
			: this()
		{
			container.Add(this);
		}

		public BarDockControlsCollection DockControls { get; private set; }

		public BarItems Items { get; private set; }

		public Bars Bars { get; private set; }

		public Bar MainMenu { get; set; }

		public Bar StatusBar { get; set; }

		public int MaxItemId { get; set; }

		/// <summary>The link of the bar editor that has the focus, or null.</summary>
		public BarEditItemLink ActiveEditItemLink
		{
			get
			{
				foreach (ToolStrip strip in strips)
				{
					foreach (ToolStripItem item in strip.Items)
					{
						BarEditItemLink link = item.Tag as BarEditItemLink;
						if (link != null && link.Editor.ContainsFocus)
						{
							return link;
						}
					}
				}
				return null;
			}
		}

		/// <summary>The control the bars are shown on.</summary>
		public Control Form
		{
			get { return form; }
			set
			{
				form = value;
				if (!initializing)
				{
					BuildBars();
				}
			}
		}

		void ISupportInitialize.BeginInit()
		{
			initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			initializing = false;
			BuildBars();
		}

		// Puts every bar on the form as a strip, in the dock control on its side (made when missing).
		private void BuildBars()
		{
			foreach (ToolStrip strip in strips)
			{
				strip.Parent.Controls.Remove(strip);
				strip.Dispose();
			}
			strips.Clear();
			if (form == null)
			{
				return;
			}
			foreach (Bar bar in Bars)
			{
				ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
				strip.Text = bar.Text;
				bar.LinksPersistInfo.Fill(strip.Items, bar == MainMenu);
				DockStyle side = bar == StatusBar || bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
				DockControl(side).AddStrip(strip);
				strips.Add(strip);
			}
		}

		private BarDockControl DockControl(DockStyle side)
		{
			foreach (BarDockControl control in DockControls)
			{
				if (control.Dock == side)
				{
					return control;
				}
			}
			BarDockControl created = new BarDockControl();
			created.Dock = side;
			created.Height = 0;
			DockControls.Add(created);
			form.Controls.Add(created);
			return created;
		}
	}
}
