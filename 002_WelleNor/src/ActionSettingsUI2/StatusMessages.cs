namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Text helpers. Other parts of this class (the script editor's languages) stand in other
	/// files.
	/// </summary>
	internal static partial class StatusMessages
	{
		/// <summary>
		/// Splits text at each of the separator characters.
		/// </summary>
		internal static string[] Split(string text, char[] separators)
		{
			return text.Split(separators);
		}
	}
}
