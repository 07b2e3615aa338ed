namespace WelleNor.Actions
{
	/// <summary>
	/// Names of the areas that actions are found under.
	/// </summary>
	internal static class AreaConstants
	{
		internal const string File = "File";
	}
}
