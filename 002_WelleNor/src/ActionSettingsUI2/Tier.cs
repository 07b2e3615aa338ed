namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// What a store holds: Basic until a licence has been read and its signature verified,
	/// Premium after that.
	/// </summary>
	internal enum Tier
	{
		Basic,
		Premium
	}
}
