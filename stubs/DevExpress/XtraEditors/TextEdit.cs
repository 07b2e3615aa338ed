// Stand-in for DevExpress.XtraEditors (WinForms-based, only the members WelleNor calls): text
// editors on a WinForms TextBox, and the button editor that adds WinForms buttons beside it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public class TextEdit : BaseEdit
	{
		bool updating;

		public TextEdit()
		{
			AttachBox(CreateBox());
			OnPropertiesChanged();
		}

		public override string EditorTypeName
		{
			get { return "TextEdit"; }
		}

		public new RepositoryItemTextEdit Properties
		{
			get { return (RepositoryItemTextEdit)base.Properties; }
		}

		public int SelectionStart
		{
			get { return TextBox == null ? 0 : TextBox.SelectionStart; }
			set { TextBox.SelectionStart = value; }
		}

		public int SelectionLength
		{
			get { return TextBox == null ? 0 : TextBox.SelectionLength; }
			set { TextBox.SelectionLength = value; }
		}

		public string SelectedText
		{
			get { return TextBox == null ? "" : TextBox.SelectedText; }
		}

		/// <summary>The box when it is a text box (the combo, date and spin editors use other boxes).</summary>
		internal TextBox TextBox
		{
			get { return Box as TextBox; }
		}

		/// <summary>Makes the WinForms control that does the editing.</summary>
		internal virtual Control CreateBox()
		{
			TextBox textBox = CreateTextBox();
			textBox.TextChanged += delegate
			{
				if (!updating)
					SetValueFromBox(textBox.Text);
			};
			return textBox;
		}

		internal virtual TextBox CreateTextBox()
		{
			return new TextBox();
		}

		/// <summary>Whether the user may type into the text box.</summary>
		internal virtual bool TextEditable
		{
			get { return !Properties.ReadOnly; }
		}

		internal override void UpdateBox()
		{
			if (TextBox == null)
				return;
			updating = true;
			try
			{
				TextBox.Text = GetDisplayText(EditValue);
			}
			finally
			{
				updating = false;
			}
		}

		internal override void OnPropertiesChanged()
		{
			if (TextBox == null)
				return;
			TextBox.ReadOnly = !TextEditable;
			TextBox.PasswordChar = Properties.PasswordChar;
			TextBox.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
			TextBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
		}
	}

	public class MemoEdit : TextEdit
	{
		public override string EditorTypeName
		{
			get { return "MemoEdit"; }
		}

		public new RepositoryItemMemoEdit Properties
		{
			get { return (RepositoryItemMemoEdit)base.Properties; }
		}

		public string[] Lines
		{
			get { return TextBox.Lines; }
			set { EditValue = string.Join(Environment.NewLine, value); }
		}

		internal override TextBox CreateTextBox()
		{
			return new MemoBox();
		}
	}

	public class ButtonEdit : TextEdit
	{
		public override string EditorTypeName
		{
			get { return "ButtonEdit"; }
		}

		public new RepositoryItemButtonEdit Properties
		{
			get { return (RepositoryItemButtonEdit)base.Properties; }
		}

		public event ButtonPressedEventHandler ButtonClick
		{
			add { Properties.ButtonClick += value; }
			remove { Properties.ButtonClick -= value; }
		}

		public event ButtonPressedEventHandler ButtonPressed
		{
			add { Properties.ButtonPressed += value; }
			remove { Properties.ButtonPressed -= value; }
		}

		internal override bool TextEditable
		{
			get { return base.TextEditable && Properties.TextEditStyle == TextEditStyles.Standard; }
		}

		/// <summary>Whether the editor shows the buttons of its settings; the combo, date and spin
		/// boxes bring their own.</summary>
		internal virtual bool ShowsButtons
		{
			get { return true; }
		}

		internal override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			if (!ShowsButtons)
				return;
			for (int i = Controls.Count - 1; i >= 0; i--)
			{
				if (Controls[i] != Box)
					Controls[i].Dispose();
			}
			bool textHidden = Properties.TextEditStyle == TextEditStyles.HideTextEditor;
			Box.Visible = !textHidden;
			foreach (EditorButton editorButton in Properties.Buttons)
			{
				if (!editorButton.Visible)
					continue;
				Control button = CreateButton(editorButton);
				button.Dock = textHidden && Controls.Count == 1 ? DockStyle.Fill : editorButton.IsLeft ? DockStyle.Left : DockStyle.Right;
				Controls.Add(button);
			}
		}

		Control CreateButton(EditorButton editorButton)
		{
			EditorButtonControl button = new EditorButtonControl();
			button.TabStop = false;
			button.Enabled = editorButton.Enabled;
			button.Width = editorButton.Width > 0 ? editorButton.Width : 20;
			if (editorButton.Kind == ButtonPredefines.Glyph && editorButton.Image != null)
				button.Image = editorButton.Image;
			else
				button.Caption = editorButton.Kind == ButtonPredefines.Glyph ? editorButton.Caption : KindText(editorButton.Kind);
			button.MouseDown += delegate(object sender, MouseEventArgs e)
			{
				if (e.Button == MouseButtons.Left)
					OnButtonPressed(editorButton);
			};
			button.Click += delegate { OnButtonClick(editorButton); };
			return button;
		}

		static string KindText(ButtonPredefines kind)
		{
			switch (kind)
			{
				case ButtonPredefines.Close:
				case ButtonPredefines.Delete:
					return "x";
				case ButtonPredefines.Right:
					return ">";
				case ButtonPredefines.Left:
					return "<";
				case ButtonPredefines.Up:
				case ButtonPredefines.SpinUp:
					return "^";
				case ButtonPredefines.Down:
				case ButtonPredefines.SpinDown:
				case ButtonPredefines.Combo:
				case ButtonPredefines.DropDown:
					return "v";
				case ButtonPredefines.Plus:
					return "+";
				case ButtonPredefines.Minus:
					return "-";
				default:
					return "...";
			}
		}

		internal virtual void OnButtonPressed(EditorButton button)
		{
			Properties.RaiseButtonPressed(this, new ButtonPressedEventArgs(button));
		}

		internal virtual void OnButtonClick(EditorButton button)
		{
			Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
		}
	}

	/// <summary>A multi-line WinForms text box. Mono shrinks a text box to its first height once its
	/// window is made, so the box asks its parent to lay it out again then.</summary>
	internal sealed class MemoBox : TextBox
	{
		internal MemoBox()
		{
			AutoSize = false;
			Multiline = true;
			AcceptsReturn = true;
			WordWrap = true;
			ScrollBars = ScrollBars.Vertical;
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (Parent != null)
				Parent.PerformLayout();
		}
	}

	/// <summary>A narrow WinForms button that draws its caption centred, unclipped by the button's padding.</summary>
	internal sealed class EditorButtonControl : Button
	{
		internal string Caption { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (string.IsNullOrEmpty(Caption))
				return;
			using (StringFormat format = new StringFormat())
			using (Brush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
			{
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
				e.Graphics.DrawString(Caption, Font, brush, ClientRectangle, format);
			}
		}
	}
}
