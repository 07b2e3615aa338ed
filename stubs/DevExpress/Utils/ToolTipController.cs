// Stand-in for DevExpress.Utils (WinForms-based, only the members WelleNor calls): a tool-tip
// controller asks its GetActiveObjectInfo handler for the tip of the point under the mouse in the
// controls it is set on, and shows that tip in a WinForms ToolTip.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public class ToolTipController : Component
	{
		private readonly ToolTip toolTip = new ToolTip();

		// The text shown now, and the control it is shown on; null when no tip is shown.
		private string shownText;

		private Control shownOn;

		public ToolTipController()
		{
		}

		public ToolTipController(IContainer container)
			: this()
		{
			container.Add(this);
		}

		public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

		/// <summary>Starts asking for tips when the mouse moves over the control.</summary>
		internal void Attach(Control control)
		{
			control.MouseMove += OnMouseMove;
			control.MouseLeave += OnMouseLeave;
		}

		internal void Detach(Control control)
		{
			control.MouseMove -= OnMouseMove;
			control.MouseLeave -= OnMouseLeave;
			if (shownOn == control)
			{
				Hide();
			}
		}

		private void OnMouseMove(object sender, MouseEventArgs e)
		{
			Control control = (Control)sender;
			ToolTipControllerGetActiveObjectInfoEventArgs args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, e.Location);
			if (GetActiveObjectInfo != null)
			{
				GetActiveObjectInfo(this, args);
			}
			if (args.Info == null || string.IsNullOrEmpty(args.Info.Text))
			{
				Hide();
				return;
			}
			// The tip stays while the mouse moves over the same object.
			if (args.Info.Text == shownText && control == shownOn)
			{
				return;
			}
			shownText = args.Info.Text;
			shownOn = control;
			toolTip.Show(shownText, control, e.X + 12, e.Y + 20);
		}

		private void OnMouseLeave(object sender, EventArgs e)
		{
			Hide();
		}

		private void Hide()
		{
			if (shownOn != null)
			{
				toolTip.Hide(shownOn);
			}
			shownText = null;
			shownOn = null;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				toolTip.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
