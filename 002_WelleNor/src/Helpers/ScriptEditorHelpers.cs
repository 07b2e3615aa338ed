namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Returns the editor's document (SyntaxEditor.Document).
	/// </summary>
	internal static class EditorDocumentAccessor
	{
		internal static ActiproSoftware.SyntaxEditor.Document Apply(ActiproSoftware.SyntaxEditor.SyntaxEditor editor)
		{
			return editor.Document;
		}
	}

	/// <summary>
	/// Returns the script text held by an editor document (Document.Text).
	/// </summary>
	internal static class DocumentTextGetter
	{
		internal static string Apply(ActiproSoftware.SyntaxEditor.Document document)
		{
			return document.Text;
		}
	}
}
