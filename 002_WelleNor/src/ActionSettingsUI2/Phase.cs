namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Where a store keeps its licence (<see cref="ComRegistryStore.Kind"/>): Paused in the
	/// registry (RegistryPath), Running in a file (FilePath), Stopped in a resource of the
	/// licensed assembly (ResourcePath, read only).
	/// </summary>
	public enum Phase
	{
		Paused,
		Running,
		Stopped
	}
}
