// Stand-in for ActiproSoftware.SyntaxEditor.SyntaxEditor (Actipro SyntaxEditor, not available here).
// A WinForms text box for the document's body, with the read-only header above it and the read-only
// footer below it. Colouring, the indicator margin and the end-of-line marker are not drawn; their
// settings are kept.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
	/// <summary>
	/// A code editor showing one <see cref="Document"/>.
	/// </summary>
	public class SyntaxEditor : UserControl
	{
		private readonly TextBox headerBox;
		private readonly TextBox bodyBox;
		private readonly TextBox footerBox;
		private Document document;
		private WordWrapType viewWordWrap;
		private bool updating;

		public SyntaxEditor()
		{
			headerBox = CreateBox(true);
			headerBox.Dock = DockStyle.Top;
			footerBox = CreateBox(true);
			footerBox.Dock = DockStyle.Bottom;
			bodyBox = CreateBox(false);
			bodyBox.Dock = DockStyle.Fill;
			bodyBox.TextChanged += new EventHandler(BodyBox_TextChanged);

			// Fill must be added first so that it takes the room the docked header and footer leave.
			Controls.Add(bodyBox);
			Controls.Add(headerBox);
			Controls.Add(footerBox);

			Document = new Document();
		}

		/// <summary>
		/// The document shown. Setting it shows its body, header and footer.
		/// </summary>
		public Document Document
		{
			get { return document; }
			set
			{
				if (document != null)
				{
					document.Changed -= new EventHandler(Document_Changed);
				}
				document = value ?? new Document();
				document.Changed += new EventHandler(Document_Changed);
				ShowDocument();
			}
		}

		/// <summary>
		/// Whether the indicator margin would be shown; kept only.
		/// </summary>
		public bool IsIndicatorMarginVisible { get; set; }

		/// <summary>
		/// Whether selections would use the highlight adornment style; kept only.
		/// </summary>
		public bool UseHighlightSelectionAdornmentStyle { get; set; }

		/// <summary>
		/// Whether end-of-line markers would be drawn; kept only.
		/// </summary>
		public bool ViewEndOfLineMarker { get; set; }

		/// <summary>
		/// Word wrap of the body: anything but None wraps long lines.
		/// </summary>
		public WordWrapType ViewWordWrap
		{
			get { return viewWordWrap; }
			set
			{
				viewWordWrap = value;
				bodyBox.WordWrap = value != WordWrapType.None;
			}
		}

		private static TextBox CreateBox(bool readOnly)
		{
			TextBox box = new TextBox();
			box.Multiline = true;
			box.ReadOnly = readOnly;
			box.AcceptsReturn = !readOnly;
			box.AcceptsTab = !readOnly;
			box.WordWrap = false;
			box.ScrollBars = ScrollBars.Both;
			box.Font = new Font(FontFamily.GenericMonospace, 9f);
			box.TabStop = !readOnly;
			return box;
		}

		private void ShowDocument()
		{
			updating = true;
			try
			{
				bodyBox.Text = document.Text;
				ShowFixedText(headerBox, document.HeaderText);
				ShowFixedText(footerBox, document.FooterText);
			}
			finally
			{
				updating = false;
			}
		}

		/// <summary>
		/// Shows a header or footer, hidden when empty and sized to its lines.
		/// </summary>
		private static void ShowFixedText(TextBox box, string text)
		{
			box.Text = text;
			int lines = text.Length == 0 ? 0 : text.Split('\n').Length;
			box.Visible = lines > 0;
			box.Height = Math.Min(lines, 8) * box.Font.Height + 8;
		}

		private void Document_Changed(object sender, EventArgs e)
		{
			ShowDocument();
		}

		private void BodyBox_TextChanged(object sender, EventArgs e)
		{
			if (!updating)
			{
				document.SetTextFromEditor(bodyBox.Text);
			}
		}
	}
}
