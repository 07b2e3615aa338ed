using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// Ends the whole build: the actions after it do not run, and the build ends with the result
	/// the step names (ExitCode).
	/// </summary>
	public sealed class StopBuild : ExitAction
	{
		public StopBuild()
		{
		}

		internal override string GetCategory()
		{
			return "Flow Control";
		}

		internal override string GetDisplayName()
		{
			return "Stop Build";
		}

		internal override string GetDescription()
		{
			return ExitCode.ToString();
		}

		/// <summary>
		/// Stops the build with ExitCode as its result; the stop ends this action at once.
		/// </summary>
		internal override bool RunProgram()
		{
			RunningBuild.Prepare(ExitCode);
			CheckForStop();
			return true;
		}
	}
}
