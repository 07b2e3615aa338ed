namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Kind of a node in the build log tree, which picks its icon.
	/// </summary>
	internal enum NodeImageIndex
	{
		Action,
		LogMessage,
		Section
	}
}
