using System;
using System.Globalization;
using System.Threading;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// The run-time half of an action: its result, how the build runs it, its log, and the
	/// running build it reaches through RunningBuild.
	/// </summary>
	public partial class Action
	{
		#region Run state

		/// <summary>
		/// The result of the last run; Running while the action runs.
		/// </summary>
		internal ActionResult Result;

		/// <summary>
		/// When the last run started and ended; EndTime is DateTime.MinValue until it ends.
		/// </summary>
		internal DateTime StartTime;
		internal DateTime EndTime;

		/// <summary>
		/// Source and text of the line being logged, for OnLogMessage.
		/// </summary>
		internal LogMessageSource MessageSource;
		internal string MessageText;

		BuildProjectHandle variables;

		/// <summary>
		/// How long the last run took, or the running action has taken so far.
		/// </summary>
		internal TimeSpan Duration
		{
			get
			{
				if (StartTime == DateTime.MinValue)
					return TimeSpan.Zero;
				return (EndTime != DateTime.MinValue ? EndTime : DateTime.Now) - StartTime;
			}
		}

		/// <summary>
		/// True when the last run failed, whether or not the failure was ignored.
		/// </summary>
		internal bool IsFailed
		{
			get { return Result == ActionResult.Failure || Result == ActionResult.FailureIgnored; }
		}

		/// <summary>
		/// True for the results of an action that has finished running.
		/// </summary>
		internal static bool IsCompleted(ActionResult result)
		{
			return result == ActionResult.Success || result == ActionResult.Failure || result == ActionResult.FailureIgnored;
		}

		/// <summary>
		/// Clears the result of an earlier run.
		/// </summary>
		internal virtual void Reset()
		{
			Result = ActionResult.Unknown;
			StartTime = DateTime.MinValue;
			EndTime = DateTime.MinValue;
		}

		/// <summary>
		/// The result of the last run as text.
		/// </summary>
		internal virtual string GetResult()
		{
			return Result.ToString();
		}

		/// <summary>
		/// The record of the last run, as kept in the project's build history.
		/// </summary>
		internal BuildSettings GetBuildSettings()
		{
			BuildSettings record = new BuildSettings();
			record.lastBuildTime = StartTime;
			record.lastSaveTime = EndTime;
			record.lastResult = Result;
			record.buildDuration = Duration;
			record.projectName = StartTime.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture);
			return record;
		}

		#endregion

		#region Running

		/// <summary>
		/// Readies the action before a build; false when it cannot run. Called for every action of
		/// the project when a build is created.
		/// </summary>
		internal virtual bool Initialize()
		{
			return true;
		}

		/// <summary>
		/// Does the work of the action; false when it failed. The default runs RunProgram.
		/// </summary>
		internal virtual bool Execute()
		{
			return RunProgram();
		}

		/// <summary>
		/// The work of an action that runs a program or leaves its list.
		/// </summary>
		internal virtual bool RunProgram()
		{
			return true;
		}

		/// <summary>
		/// Text the build logs when the action runs, at the action's message level; null for none.
		/// </summary>
		public virtual string GetRuntimeDynamicDescription()
		{
			return null;
		}

		/// <summary>
		/// The build that runs this action (on the command line and in the main window alike).
		/// </summary>
		internal BuildManager RunningBuild
		{
			get { return BuildManager.ForThread; }
		}

		/// <summary>
		/// Ends the action with an ActionStopException when the build has been stopped.
		/// </summary>
		internal void CheckForStop()
		{
			RunningBuild.CheckForStop();
		}

		/// <summary>
		/// Ends the running action as failed.
		/// </summary>
		internal void Exit()
		{
			throw new ActionFailedException(ActionResult.Failure);
		}

		/// <summary>
		/// Waits the given number of milliseconds, ending early when the build is stopped.
		/// </summary>
		internal void Sleep(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (true)
			{
				CheckForStop();
				TimeSpan left = end - DateTime.Now;
				if (left <= TimeSpan.Zero)
					return;
				Thread.Sleep(left < TimeSpan.FromMilliseconds(100) ? left : TimeSpan.FromMilliseconds(100));
			}
		}

		/// <summary>
		/// Runs the script in the running build and gives the value it returns; with openSection
		/// the script's code is logged in a section of its own first.
		/// </summary>
		internal object ExecuteScript(Script script, bool openSection)
		{
			if (openSection)
			{
				Log(script.Code, SectionType.Script, LogMessageType.Detail);
				CloseLogSection();
			}
			object result = null;
			RunningBuild.ExecuteScript(script, ref result);
			return result;
		}

		#endregion

		#region Variables

		/// <summary>
		/// Replaces the %name% references in the text by the values of the variables that this
		/// action sees.
		/// </summary>
		internal string ExpandEnvVars(string text)
		{
			return RunningBuild.ExpandVariables(text);
		}

		/// <summary>
		/// The variables this action declares: the local variables of a DefineLocalVariables, the
		/// variables an iterator fills.
		/// </summary>
		internal BuildProjectHandle GetVariables()
		{
			if (variables == null)
				variables = new BuildProjectHandle();
			return variables;
		}

		internal bool HasVariables()
		{
			return variables != null && variables.GetCount() > 0;
		}

		/// <summary>
		/// The value of a variable this action declares, for the given action below it; false when
		/// it declares none of that name.
		/// </summary>
		internal bool ResolveAttribute(Action action, string name, out object value)
		{
			VariableSetting variable = variables != null ? variables.Find(name) : null;
			value = variable != null ? variable.Value : null;
			return variable != null;
		}

		#endregion

		#region Log

		/// <summary>
		/// Called for each line the action logs, with MessageSource and MessageText set.
		/// </summary>
		internal protected virtual void OnLogMessage()
		{
		}

		/// <summary>
		/// Logs a line at the Normal level.
		/// </summary>
		internal void Log(string message)
		{
			Log(message, LogMessageType.Normal, LogMessageSource.WelleNor);
		}

		internal void Log(string message, LogMessageType messageType)
		{
			Log(message, messageType, LogMessageSource.WelleNor);
		}

		/// <summary>
		/// Logs a line; source tells output of an outside program from the tool's own lines.
		/// </summary>
		internal void Log(string message, LogMessageType messageType, LogMessageSource source)
		{
			MessageSource = source;
			MessageText = message;
			OnLogMessage();
			RunningBuild.LogMessage(this, message, messageType);
		}

		/// <summary>
		/// Opens a section of the log with the message as its heading; CloseLogSection ends it.
		/// </summary>
		internal void Log(string message, SectionType sectionType, LogMessageType messageType)
		{
			RunningBuild.LogMessage(this, message, sectionType, messageType);
		}

		/// <summary>
		/// Ends the section opened last.
		/// </summary>
		internal void CloseLogSection()
		{
			RunningBuild.SectionStarted(this, null, SectionType.Unchanged);
		}

		/// <summary>
		/// The start of the message of an error in the action's settings: the action's name.
		/// </summary>
		internal string InvalidDesignMessage
		{
			get { return GetDisplayName() + ": "; }
		}

		/// <summary>
		/// Logs the message as an error and returns false, so that "return Error(...)" fails the
		/// action.
		/// </summary>
		internal bool Error(string message)
		{
			Log(message, LogMessageType.Error);
			return false;
		}

		/// <summary>
		/// Logs the formatted message as an error and returns false.
		/// </summary>
		internal bool Error(string format, params object[] args)
		{
			return Error(string.Format(CultureInfo.CurrentCulture, format, args));
		}

		/// <summary>
		/// With isWarning the message is logged as a warning and true returned. Otherwise it is
		/// logged as an error and the action is marked failed; it may go on, and ends as failed.
		/// </summary>
		internal bool Error(string message, bool isWarning)
		{
			if (isWarning)
				return Skip(message);
			Error(message);
			Result = ActionResult.Failure;
			return false;
		}

		/// <summary>
		/// Logs the messages of the exception and its inner exceptions as an error and returns
		/// false.
		/// </summary>
		internal bool Error(Exception exception)
		{
			return Error(CommonHelpers.FlattenExceptionMessages(exception));
		}

		/// <summary>
		/// Logs why the action did nothing and returns true: skipping is not a failure.
		/// </summary>
		internal bool Skip(string message)
		{
			Log(message, LogMessageType.Warning);
			return true;
		}

		/// <summary>
		/// Logs the formatted reason and returns true.
		/// </summary>
		internal bool Skip(string format, params object[] args)
		{
			return Skip(string.Format(CultureInfo.CurrentCulture, format, args));
		}

		#endregion
	}
}
