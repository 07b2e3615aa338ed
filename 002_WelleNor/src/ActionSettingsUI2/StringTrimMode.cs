namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Which end <see cref="StringHelper.Strip"/> trims.
	/// </summary>
	internal enum StringTrimMode
	{
		Trailing
	}
}
