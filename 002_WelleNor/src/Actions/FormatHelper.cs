namespace WelleNor.Actions
{
	/// <summary>
	/// Formats the settings that the descriptions of actions show.
	/// </summary>
	internal static class FormatHelper
	{
		/// <summary>
		/// The id of a connection or file/folder set as a description shows it: the id itself, or
		/// an empty text when none is set.
		/// </summary>
		internal static string GetSetting(string id)
		{
			return id ?? "";
		}
	}
}
