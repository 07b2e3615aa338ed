namespace WelleNor.ActionSettingsUI2
{
	internal enum ToggleState
	{
		On,
		Off
	}
}
