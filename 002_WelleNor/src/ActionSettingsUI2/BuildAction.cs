namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// What the main window is asked to build: which list or part of it, and with which command.
	/// </summary>
	internal enum BuildAction
	{
		All,
		CurrentList,
		FromSelection,
		FromCursor,
		SelectedOnly,
		Start,
		Build,
		Rebuild,
		Clean,
		Run,
		Stop
	}
}
