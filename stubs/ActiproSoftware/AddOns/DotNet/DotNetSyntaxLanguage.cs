// Stand-in for ActiproSoftware.SyntaxEditor.AddOns.DotNet.DotNetSyntaxLanguage (Actipro SyntaxEditor
// .NET add-on, not available here). Colouring is not rebuilt, so registering does nothing.
namespace ActiproSoftware.SyntaxEditor.AddOns.DotNet
{
	/// <summary>
	/// The C#/VB languages of the .NET add-on.
	/// </summary>
	public static class DotNetSyntaxLanguage
	{
		/// <summary>
		/// Registers the .NET languages with an editor. Nothing to register here: the stand-in editor
		/// shows plain text.
		/// </summary>
		public static void Register(SyntaxEditor editor, bool registerAll)
		{
		}
	}
}
