// Stand-in for DevExpress.XtraEditors.Controls (WinForms-based, only the members WelleNor calls):
// what the editors' button and popup events hand their handlers.
using System;

namespace DevExpress.XtraEditors.Controls
{
	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
	public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
	public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
	public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

	public class ButtonPressedEventArgs : EventArgs
	{
		public ButtonPressedEventArgs(EditorButton button)
		{
			Button = button;
		}

		public EditorButton Button { get; private set; }
	}

	/// <summary>Raised as a popup closes: Value becomes the editor's value if AcceptValue stays true.</summary>
	public class CloseUpEventArgs : EventArgs
	{
		public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode)
		{
			Value = value;
			AcceptValue = acceptValue;
			CloseMode = closeMode;
		}

		public object Value { get; set; }

		public bool AcceptValue { get; set; }

		public PopupCloseMode CloseMode { get; private set; }
	}

	public class ClosedEventArgs : EventArgs
	{
		public ClosedEventArgs(PopupCloseMode closeMode)
		{
			CloseMode = closeMode;
		}

		public PopupCloseMode CloseMode { get; private set; }
	}

	/// <summary>Asks, as a popup container closes normally, for the value it yields.</summary>
	public class QueryResultValueEventArgs : EventArgs
	{
		public QueryResultValueEventArgs(object value)
		{
			Value = value;
		}

		public object Value { get; set; }
	}
}
