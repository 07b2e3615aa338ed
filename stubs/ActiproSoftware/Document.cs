// Stand-in for ActiproSoftware.SyntaxEditor.Document (Actipro SyntaxEditor, not available here).
// Keeps the editable text and the read-only header and footer for real; the language and its data
// are only kept, since colouring is not rebuilt.
using System;

namespace ActiproSoftware.SyntaxEditor
{
	/// <summary>
	/// The text a <see cref="SyntaxEditor"/> shows: an editable body between a read-only header and
	/// footer.
	/// </summary>
	public class Document
	{
		private string text = string.Empty;
		private string headerText = string.Empty;
		private string footerText = string.Empty;

		/// <summary>
		/// Raised when the body, header or footer is set from code, so an editor showing this
		/// document can refresh.
		/// </summary>
		internal event EventHandler Changed;

		public Document()
		{
		}

		/// <summary>
		/// The editable body, without the header and footer.
		/// </summary>
		public string Text
		{
			get { return text; }
			set
			{
				text = value ?? string.Empty;
				OnChanged();
			}
		}

		/// <summary>
		/// Read-only text shown before the body.
		/// </summary>
		public string HeaderText
		{
			get { return headerText; }
			set
			{
				headerText = value ?? string.Empty;
				OnChanged();
			}
		}

		/// <summary>
		/// Read-only text shown after the body.
		/// </summary>
		public string FooterText
		{
			get { return footerText; }
			set
			{
				footerText = value ?? string.Empty;
				OnChanged();
			}
		}

		/// <summary>
		/// The language used for colouring; kept but not used (no colouring here).
		/// </summary>
		public object Language { get; set; }

		/// <summary>
		/// Data for the language (e.g. a project resolver); kept but not used.
		/// </summary>
		public object LanguageData { get; set; }

		/// <summary>
		/// Takes the body typed in the editor without raising <see cref="Changed"/>.
		/// </summary>
		internal void SetTextFromEditor(string value)
		{
			text = value ?? string.Empty;
		}

		private void OnChanged()
		{
			EventHandler handler = Changed;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
	}
}
