namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Writes a project back to its file.
	/// </summary>
	internal static class ProjectSaver
	{
		/// <summary>
		/// The project last read from a file.
		/// </summary>
		internal static BuildProject Registered;

		/// <summary>
		/// Records the project being read from its file.
		/// </summary>
		internal static void Register(BuildProject project)
		{
			Registered = project;
		}

		/// <summary>
		/// Saves the project to its file; a project that has no file yet is left as it is.
		/// Returns whether it was written.
		/// </summary>
		internal static bool Save(BuildProject project)
		{
			if (CommonHelpers.IsNullOrEmpty(project.ProjectFileLocation))
			{
				return false;
			}
			return project.SaveProject(project.ProjectFileLocation);
		}
	}
}
