namespace WelleNor.Actions
{
	/// <summary>
	/// XML attribute names of the external-program actions.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class ActionSR
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Actions.ActionSR", typeof(ActionSR).Assembly);
				}
				return resourceMan;
			}
		}

		internal static string AttrCommandLine
		{
			get { return ResourceManager.GetString("AttrCommandLine"); }
		}

		internal static string AttrExecutablePath
		{
			get { return ResourceManager.GetString("AttrExecutablePath"); }
		}

		internal static string AttrIgnoreExitCode
		{
			get { return ResourceManager.GetString("AttrIgnoreExitCode"); }
		}

		internal static string AttrLogOutput
		{
			get { return ResourceManager.GetString("AttrLogOutput"); }
		}

		internal static string AttrPriority
		{
			get { return ResourceManager.GetString("AttrPriority"); }
		}

		internal static string AttrSuccessExitCodes
		{
			get { return ResourceManager.GetString("AttrSuccessExitCodes"); }
		}

		internal static string AttrVerb
		{
			get { return ResourceManager.GetString("AttrVerb"); }
		}

		internal static string AttrWaitForCompletion
		{
			get { return ResourceManager.GetString("AttrWaitForCompletion"); }
		}

		internal static string AttrWorkingDir
		{
			get { return ResourceManager.GetString("AttrWorkingDir"); }
		}
	}
}
