namespace WelleNor.Actions
{
	/// <summary>
	/// Category names under which actions are grouped.
	/// </summary>
	internal static class ActionCategory
	{
		/// <summary>
		/// The FTP actions (the name most of them give as their category).
		/// </summary>
		internal const string FtpOperations = "FTP";

		internal const string Utilities = "Utilities";
	}
}
