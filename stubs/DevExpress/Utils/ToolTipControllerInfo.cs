// Stand-in for DevExpress.Utils (WinForms-based, only the members WelleNor calls): what a
// tool-tip handler is asked about and the tip it hands back.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

	public class ToolTipControllerInfo
	{
		public ToolTipControllerInfo(object obj, string text)
		{
			Object = obj;
			Text = text;
		}

		public object Object { get; private set; }

		public string Text { get; private set; }
	}

	public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
	{
		public ToolTipControllerGetActiveObjectInfoEventArgs(Control selectedControl, Point controlMousePosition)
		{
			SelectedControl = selectedControl;
			ControlMousePosition = controlMousePosition;
		}

		public Control SelectedControl { get; private set; }

		public Point ControlMousePosition { get; private set; }

		/// <summary>The tip to show; left null, no tip is shown.</summary>
		public ToolTipControllerInfo Info { get; set; }
	}
}
