namespace WelleNor.Actions.Common
{
	/// <summary>
	/// Defaults shared by the actions.
	/// </summary>
	internal static class Global
	{
		/// <summary>
		/// The starting value of an option that is on unless the user turns it off.
		/// </summary>
		internal const bool OnByDefault = true;
	}
}
