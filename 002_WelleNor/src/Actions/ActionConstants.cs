namespace WelleNor.Actions
{
	/// <summary>
	/// Fixed names of some actions, and the Mercurial verify command.
	/// </summary>
	internal static class ActionConstants
	{
		internal const string IsFolderEmpty = "Is Folder Empty";
		internal const string GenerateStrongNameKey = "Generate Strong Name Key";
		internal const string MercurialVerify = "Mercurial Verify";
		internal const string SvnAdd = "Subversion Add";

		/// <summary>
		/// The hg command that checks the integrity of a repository.
		/// </summary>
		internal const string Verify = "verify";
	}
}
