namespace WelleNor.Actions
{
	/// <summary>
	/// Log and error texts of the external-program actions.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class ActionBaseSR
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Actions.ActionBaseSR", typeof(ActionBaseSR).Assembly);
				}
				return resourceMan;
			}
		}

		internal static string ExecutableNotFoundOnTheDisk
		{
			get { return ResourceManager.GetString("ExecutableNotFoundOnTheDisk"); }
		}

		internal static string ProcessExecutableCanNotBeEmpty
		{
			get { return ResourceManager.GetString("ProcessExecutableCanNotBeEmpty"); }
		}

		internal static string ProcessExitCode
		{
			get { return ResourceManager.GetString("ProcessExitCode"); }
		}

		internal static string ProcessTerminatedWithAByError(object arg0)
		{
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, ResourceManager.GetString("ProcessTerminatedWithAByError"), arg0);
		}

		internal static string ProcessTimeoutExceeded_Timeout(object arg0)
		{
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, ResourceManager.GetString("ProcessTimeoutExceeded_Timeout"), arg0);
		}

		internal static string RunExternalProgramActionProperties
		{
			get { return ResourceManager.GetString("RunExternalProgramActionProperties"); }
		}

		internal static string RunExternalProgramActionProperties_CommandLine(object arg0)
		{
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, ResourceManager.GetString("RunExternalProgramActionProperties_CommandLine"), arg0);
		}

		internal static string RunExternalProgramActionProperties_ExecutablePath(object arg0)
		{
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, ResourceManager.GetString("RunExternalProgramActionProperties_ExecutablePath"), arg0);
		}

		internal static string RunExternalProgramActionProperties_WorkingDir(object arg0)
		{
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, ResourceManager.GetString("RunExternalProgramActionProperties_WorkingDir"), arg0);
		}

		internal static string RunExternalProgramActionSuccessExitCodesDefaultValue
		{
			get { return ResourceManager.GetString("RunExternalProgramActionSuccessExitCodesDefaultValue"); }
		}

		internal static string WrongTimePropertyFormat(object arg0)
		{
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, ResourceManager.GetString("WrongTimePropertyFormat"), arg0);
		}
	}
}
