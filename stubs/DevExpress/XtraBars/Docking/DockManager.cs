// Stand-in for DevExpress XtraBars.Docking (WinForms-based, only the members WelleNor calls):
// dock panels are plain Panels docked on their container; the manager saves and restores their
// visibility and size as a layout.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
	public enum DockVisibility
	{
		Visible,
		Hidden,
		AutoHide
	}

	/// <summary>A panel; AutoHide shows it like Visible.</summary>
	public class DockPanel : Panel
	{
		private DockVisibility visibility;

		internal DockManager Manager;

		public DockVisibility Visibility
		{
			get { return visibility; }
			set
			{
				if (value == visibility)
				{
					return;
				}
				visibility = value;
				Visible = value != DockVisibility.Hidden;
				if (Manager != null)
				{
					Manager.OnVisibilityChanged();
				}
			}
		}

		public new void Show()
		{
			Visibility = DockVisibility.Visible;
			BringToFront();
		}
	}

	public class DockPanelCollection : IEnumerable
	{
		private readonly DockManager manager;

		private readonly List<DockPanel> list = new List<DockPanel>();

		internal DockPanelCollection(DockManager manager)
		{
			this.manager = manager;
		}

		public void AddRange(DockPanel[] panels)
		{
			foreach (DockPanel panel in panels)
			{
				panel.Manager = manager;
				list.Add(panel);
			}
			manager.PlacePanels();
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}

	public class DockManager : Component
	{
		private Control form;

		public DockManager()
		{
			RootPanels = new DockPanelCollection(this);
		}

		public DockManager(IContainer container)
			: this()
		{
			container.Add(this);
		}

		/// <summary>Raised when a panel is shown or hidden.</summary>
		public event EventHandler VisibilityChanged;

		public DockPanelCollection RootPanels { get; private set; }

		/// <summary>The container the root panels are placed on.</summary>
		public Control Form
		{
			get { return form; }
			set
			{
				form = value;
				PlacePanels();
			}
		}

		/// <summary>Places the root panels on the form now.</summary>
		public void ForceInitialize()
		{
			PlacePanels();
		}

		internal void PlacePanels()
		{
			if (form == null)
			{
				return;
			}
			foreach (DockPanel panel in RootPanels)
			{
				if (panel.Parent == null)
				{
					form.Controls.Add(panel);
				}
			}
		}

		internal void OnVisibilityChanged()
		{
			if (VisibilityChanged != null)
			{
				VisibilityChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Writes, from the stream's position, one line per root panel: name, visibility, width, height.</summary>
		public void SaveLayoutToStream(Stream stream)
		{
			using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false), 1024, true))
			{
				foreach (DockPanel panel in RootPanels)
				{
					writer.WriteLine(string.Join("\t", panel.Name, panel.Visibility.ToString(), panel.Width.ToString(CultureInfo.InvariantCulture), panel.Height.ToString(CultureInfo.InvariantCulture)));
				}
			}
		}

		/// <summary>Reads a layout written by SaveLayoutToStream, from the stream's position, and applies it to the panels it names.</summary>
		public void RestoreLayoutFromStream(Stream stream)
		{
			Dictionary<string, string[]> layout = new Dictionary<string, string[]>();
			using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, false, 1024, true))
			{
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					string[] fields = line.Split('\t');
					if (fields.Length != 4)
					{
						throw new InvalidDataException("Not a dock layout.");
					}
					layout[fields[0]] = fields;
				}
			}
			foreach (DockPanel panel in RootPanels)
			{
				string[] fields;
				if (panel.Name != null && layout.TryGetValue(panel.Name, out fields))
				{
					panel.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), fields[1]);
					panel.Size = new Size(int.Parse(fields[2], CultureInfo.InvariantCulture), int.Parse(fields[3], CultureInfo.InvariantCulture));
				}
			}
		}
	}
}
