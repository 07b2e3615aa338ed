namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// The script editor's languages, and the data that tells the editor the types a script can
	/// use. The editor (stubs/ActiproSoftware) keeps them without colouring the text, so each
	/// language is the ScriptLanguage it stands for, and plain text has none.
	/// </summary>
	internal static partial class StatusMessages
	{
		internal static object CSharpLanguage;
		internal static object VBLanguage;
		internal static object PlainTextLanguage;

		/// <summary>
		/// The assembly whose types the scripts of a build see.
		/// </summary>
		internal static object ProjectResolver;

		/// <summary>
		/// Makes the languages the first time; the editor reads them when a language is chosen.
		/// </summary>
		internal static void Initialize()
		{
			if (ProjectResolver != null)
				return;
			CSharpLanguage = ScriptLanguage.CSharp;
			VBLanguage = ScriptLanguage.VB;
			PlainTextLanguage = null;
			ProjectResolver = typeof(BuildManager).Assembly;
		}
	}
}
