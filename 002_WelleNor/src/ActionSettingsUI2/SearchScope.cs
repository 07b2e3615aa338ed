namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// When the main window shows the build alert.
	/// </summary>
	internal enum SearchScope
	{
		None,
		WhenInactive,
		c755ebfc0969a8faf5ac5b28328b8d551
	}
}
