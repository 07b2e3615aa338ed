// Stand-in for DevExpress.XtraEditors.Controls (WinForms-based, only the members WelleNor calls):
// the buttons of a button editor and their collection.
using System;
using System.Collections;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
	public class EditorButton
	{
		public EditorButton()
			: this(ButtonPredefines.Ellipsis)
		{
		}

		public EditorButton(ButtonPredefines kind)
		{
			Kind = kind;
			Caption = "";
			Width = -1;
			Enabled = true;
			Visible = true;
		}

		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
			ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
			object tag, object superTip, bool enableImageTransparency)
		{
			Kind = kind;
			Caption = caption;
			Width = width;
			Enabled = enabled;
			Visible = visible;
			IsLeft = isLeft;
			Image = image;
			ToolTip = toolTip;
			Tag = tag;
		}

		public ButtonPredefines Kind { get; set; }

		public string Caption { get; set; }

		/// <summary>Width in pixels; -1 takes the standard width.</summary>
		public int Width { get; set; }

		public bool Enabled { get; set; }

		public bool Visible { get; set; }

		public bool IsLeft { get; set; }

		public Image Image { get; set; }

		public string ToolTip { get; set; }

		public object Tag { get; set; }
	}

	public class EditorButtonCollection : CollectionBase
	{
		/// <summary>Tells the repository item that the buttons to show have changed.</summary>
		internal event EventHandler Changed;

		public EditorButton this[int index]
		{
			get { return (EditorButton)List[index]; }
		}

		public int Add(EditorButton button)
		{
			return List.Add(button);
		}

		public void AddRange(EditorButton[] buttons)
		{
			foreach (EditorButton button in buttons)
				List.Add(button);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			OnChanged();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			OnChanged();
		}

		protected override void OnClearComplete()
		{
			OnChanged();
		}

		void OnChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}
	}
}
