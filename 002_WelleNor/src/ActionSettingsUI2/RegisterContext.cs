namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Where a registration was asked for: Default (start and menu), where the dialog only shows
	/// when the licence needs it, or AboutBox, where the user asked for it and it always shows.
	/// </summary>
	public enum RegisterContext
	{
		Default,
		AboutBox
	}
}
