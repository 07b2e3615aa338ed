// Stand-in for ActiproSoftware.SyntaxEditor.WordWrapType (Actipro SyntaxEditor, not available here).
namespace ActiproSoftware.SyntaxEditor
{
	/// <summary>
	/// How long lines wrap in a <see cref="SyntaxEditor"/>.
	/// </summary>
	public enum WordWrapType
	{
		None = 0,
		Character = 2
	}
}
