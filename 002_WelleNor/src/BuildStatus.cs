using WelleNor.Actions;

namespace WelleNor
{
	/// <summary>
	/// The outcome of a build, as read by the main window and the command line.
	/// </summary>
	internal sealed class BuildStatus
	{
		readonly BuildManager manager;

		internal BuildStatus(BuildManager manager)
		{
			this.manager = manager;
		}

		/// <summary>
		/// The start action of the build; its Result is the result of the build.
		/// </summary>
		internal Action GetSummary()
		{
			return manager.RootAction;
		}
	}
}
