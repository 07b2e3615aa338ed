#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;

using Action = WelleNor.Actions.Action;

#endregion

namespace WelleNor
{
	/// <summary>
	/// Runs a build: the start action of one action list and everything under it, on a worker
	/// thread, reporting to the attached sinks. Actions reach the build that runs them through
	/// Action.RunningBuild. The static Default instance also keeps the tool options that the
	/// action types register.
	/// </summary>
	public sealed class BuildManager : IRecordSource, IImageSource
	{
		#region Fields

		/// <summary>
		/// The manager that keeps the tool options; it runs no build itself.
		/// </summary>
		internal static readonly BuildManager Default = new BuildManager(null);

		/// <summary>
		/// Tool options registered by the action types.
		/// </summary>
		internal BuildOptionsStore Options = new BuildOptionsStore();

		/// <summary>
		/// The project whose list is built; null for the Default manager.
		/// </summary>
		internal BuildProject Project;

		/// <summary>
		/// The project whose actions run at present: Project, or another project while one of its
		/// lists runs as a child.
		/// </summary>
		internal BuildProject childProjectActions;

		/// <summary>
		/// The start action of the build; its result is the result of the build.
		/// </summary>
		internal Action RootAction;

		/// <summary>
		/// The name of the build, shown in the log.
		/// </summary>
		internal string BuildName;

		/// <summary>
		/// The sinks that receive the progress of the build.
		/// </summary>
		internal List<IBuildEventSink> Events = new List<IBuildEventSink>();

		/// <summary>
		/// The variables set while the build runs, and those defined on the command line.
		/// </summary>
		internal BuildProjectHandle Variables = new BuildProjectHandle();

		/// <summary>
		/// The action that failed last (the innermost one, not the containers it failed).
		/// </summary>
		internal Action LastFailedAction;

		/// <summary>
		/// References and search paths for the scripts the build runs.
		/// </summary>
		internal ScriptSettings Settings;

		BuildLogPlugin log;
		Thread worker;
		readonly ManualResetEvent finished = new ManualResetEvent(true);
		volatile bool stopRequested;
		ActionResult stopResult = ActionResult.Failure;
		DateTime startTime;
		DateTime endTime;
		int actionCount;
		int finishedCount;
		int currentProgress;
		readonly Dictionary<long, ILogNode> sections = new Dictionary<long, ILogNode>();
		readonly Dictionary<string, BuildProjectHandle> registeredSettings = new Dictionary<string, BuildProjectHandle>();
		readonly Dictionary<string, object> threadData = new Dictionary<string, object>();
		readonly Dictionary<string, object> storedObjects = new Dictionary<string, object>();
		readonly List<ProjectActionList> runningLists = new List<ProjectActionList>();

		[ThreadStatic]
		static BuildManager threadManager;

		[ThreadStatic]
		static Action threadAction;

		[ThreadStatic]
		static List<Frame> frames;

		#endregion

		#region Construction

		internal BuildManager(BuildProject project)
		{
			Project = project;
			childProjectActions = project;
			Settings = new ScriptSettings(project);
		}

		/// <summary>
		/// A new manager for a build of the project.
		/// </summary>
		internal static BuildManager CreateBuildManager(BuildProject project)
		{
			return new BuildManager(project);
		}

		#endregion

		#region Options

		/// <summary>
		/// Adds the options of a tool to the store.
		/// </summary>
		internal void Register(BuildOptions options)
		{
			Options.Add(options);
		}

		#endregion

		#region Build control

		/// <summary>
		/// Readies the build of RootAction under the given name: clears the state of an earlier
		/// run, links the actions of the project and takes over the command-line definitions.
		/// </summary>
		internal void Prepare(string buildName)
		{
			BuildName = buildName;
			stopRequested = false;
			stopResult = ActionResult.Failure;
			finishedCount = 0;
			currentProgress = 0;
			actionCount = 0;
			if (Project != null)
			{
				foreach (ProjectActionList list in Project.ActionLists)
				{
					list.LinkSiblings(null);
					foreach (Action action in list.EnumerateAllActions())
					{
						action.Reset();
						actionCount++;
					}
				}
			}
			CommandLineOptions options = CommandLineOptions.Instance;
			if (options != null)
			{
				foreach (KeyValuePair<string, string> definition in options.Definitions)
					SetVariable(definition.Key, definition.Value);
			}
		}

		/// <summary>
		/// Stops the build: the running action ends at its next stop check, and the start action
		/// ends with the given result.
		/// </summary>
		internal void Prepare(ActionResult result)
		{
			stopResult = result;
			stopRequested = true;
		}

		/// <summary>
		/// Starts the build on a worker thread and returns at once.
		/// </summary>
		internal void Start()
		{
			finished.Reset();
			worker = new Thread(RunBuild);
			worker.Name = BuildName;
			worker.IsBackground = true;
			// Actions may show dialogs, which need a single-threaded apartment.
			worker.SetApartmentState(ApartmentState.STA);
			worker.Start();
		}

		/// <summary>
		/// Waits until the build has finished.
		/// </summary>
		internal void WaitForCompletion()
		{
			finished.WaitOne();
		}

		/// <summary>
		/// Waits at most the given time; true when the build has finished.
		/// </summary>
		internal bool WaitForCompletion(int milliseconds)
		{
			return finished.WaitOne(milliseconds);
		}

		/// <summary>
		/// True while no build runs.
		/// </summary>
		internal bool IdleState
		{
			get { return finished.WaitOne(0); }
		}

		/// <summary>
		/// The outcome of the build.
		/// </summary>
		internal BuildStatus Status
		{
			get { return new BuildStatus(this); }
		}

		/// <summary>
		/// Time the build has taken so far, or took.
		/// </summary>
		internal TimeSpan Duration
		{
			get
			{
				if (startTime == DateTime.MinValue)
					return TimeSpan.Zero;
				return (endTime != DateTime.MinValue ? endTime : DateTime.Now) - startTime;
			}
		}

		/// <summary>
		/// Percentage of the actions of the project that have finished, counting the running
		/// action's own progress.
		/// </summary>
		internal int Progress()
		{
			if (actionCount <= 0)
				return IdleState && startTime != DateTime.MinValue ? 100 : 0;
			int percent = (finishedCount * 100 + currentProgress) / actionCount;
			return Math.Min(percent, 100);
		}

		/// <summary>
		/// The log tree of the build, created and attached on first use.
		/// </summary>
		internal BuildLogPlugin Log
		{
			get
			{
				if (log == null)
				{
					log = new BuildLogPlugin();
					Events.Add(log);
				}
				return log;
			}
		}

		/// <summary>
		/// The body of the worker thread.
		/// </summary>
		void RunBuild()
		{
			threadManager = this;
			BuildManager previous = ActionRegistry.ActiveManager;
			ActionRegistry.ActiveManager = this;
			startTime = DateTime.Now;
			endTime = DateTime.MinValue;
			try
			{
				RaiseBuildStarted();
				try
				{
					if (Project != null)
					{
						Project.EnsureScriptHost();
						ChannelRegistry.Instance.Refresh();
						if (Project.ProjectScript.HasCode())
							Project.RunEntryPoint(this);
					}
					Run(RootAction, false);
				}
				catch (ActionStopException)
				{
					// The start action has recorded its result, unless the build was stopped
					// before it began.
					if (!Action.IsCompleted(RootAction.Result))
						RootAction.Result = stopResult;
				}
				catch (Exception ex)
				{
					// A failure outside any action (the project script) fails the build.
					RootAction.Result = ActionResult.Failure;
					LogMessage(RootAction, CommonHelpers.FlattenExceptionMessages(ex), LogMessageType.Error);
				}
			}
			finally
			{
				endTime = DateTime.Now;
				try
				{
					RecordHistory();
					RaiseBuildFinished();
				}
				finally
				{
					ActionRegistry.ActiveManager = previous;
					threadManager = null;
					finished.Set();
				}
			}
		}

		/// <summary>
		/// Adds the result of the build to the project's history, with its log when there is one.
		/// </summary>
		void RecordHistory()
		{
			if (Project == null || RootAction == null)
				return;
			BuildSettings record = RootAction.GetBuildSettings();
			Project.InsertFileItem(record);
			if (log != null && !CommonHelpers.IsNullOrEmpty(Project.ProjectFileLocation))
				log.SaveToFile(Project.GetActionFilePath(record));
			Project.AddToBuildHistory();
		}

		#endregion

		#region Running actions

		/// <summary>
		/// Runs one action: raises its start, executes it, runs its children when it enables them,
		/// records its result and raises its end. A failure is thrown on to the caller as an
		/// ActionFailedException, unless the action ignores its errors or ignoreFailure is set;
		/// then the return value tells it.
		/// </summary>
		internal bool Run(Action action, bool ignoreFailure)
		{
			CheckForStop();

			Action previous = threadAction;
			Action failedBefore = LastFailedAction;
			threadAction = action;
			ActionWithChildren container = action as ActionWithChildren;
			if (container != null)
				container.EnableChildren = false;

			action.Result = ActionResult.Running;
			action.StartTime = DateTime.Now;
			action.EndTime = DateTime.MinValue;
			currentProgress = 0;
			RaiseActionStarted(action);

			bool ok;
			try
			{
				string text = action.GetRuntimeDynamicDescription();
				if (text != null)
				{
					LogMessage logMessage = action as LogMessage;
					action.Log(text, logMessage != null ? logMessage.MessageType : LogMessageType.Normal);
				}

				ok = action.Execute();

				if (ok && container != null && container.EnableChildren)
					RunList(container.Childs, container, null);

				// Children that failed without throwing leave their mark on the parent's result.
				if (action.Result == ActionResult.Failure)
					ok = false;
			}
			catch (FlowException flow)
			{
				// Continue, break and return from a list end this action normally; a break of
				// this action (a loop, or a group left by ExitActionGroup) goes no further and ends
				// it with the break's result.
				if (flow.Kind == FlowKind.Break && flow.Target == action)
				{
					ok = flow.Result != ActionResult.Failure;
				}
				else
				{
					Finish(action, ActionResult.Success);
					threadAction = previous;
					throw;
				}
			}
			catch (ActionFailedException)
			{
				// A child failed, and has logged why, or the action ended itself as failed.
				ok = false;
			}
			catch (ActionStopException)
			{
				Finish(action, stopRequested ? stopResult : ActionResult.Failure);
				threadAction = previous;
				throw;
			}
			catch (TryException)
			{
				Finish(action, ActionResult.Failure);
				threadAction = previous;
				throw;
			}
			catch (Exception ex)
			{
				action.Log(CommonHelpers.FlattenExceptionMessages(ex), LogMessageType.Error);
				ok = false;
			}

			threadAction = previous;

			if (ok)
			{
				Finish(action, ActionResult.Success);
				return true;
			}

			if (LastFailedAction == failedBefore)
				LastFailedAction = action;

			if (action.IgnoreError)
			{
				Finish(action, ActionResult.FailureIgnored);
				return true;
			}

			Finish(action, ActionResult.Failure);
			if (ignoreFailure)
				return false;
			throw new ActionFailedException(ActionResult.Failure);
		}

		void Finish(Action action, ActionResult result)
		{
			action.Result = result;
			action.EndTime = DateTime.Now;
			Interlocked.Increment(ref finishedCount);
			currentProgress = 0;
			RaiseActionFinished(action);
		}

		/// <summary>
		/// Runs the actions of a list in order, in a scope of their own that holds the given local
		/// variables. An Else or ElseIf runs only when the IfThen before it skipped to it.
		/// </summary>
		internal void RunList(IEnumerable<Action> actions, Action owner, BuildProjectHandle locals)
		{
			Frame frame = new Frame();
			if (locals != null)
				frame.Locals.Add(new Local(owner, locals));
			Frames.Add(frame);
			try
			{
				foreach (Action action in new List<Action>(actions))
				{
					if (action is Else || action is ElseIf)
					{
						if (frame.SkipTarget != action)
							continue;
					}
					frame.SkipTarget = null;
					Run(action, false);
				}
			}
			finally
			{
				Frames.Remove(frame);
			}
		}

		/// <summary>
		/// Runs an action list for the given caller, with arguments as its local variables. A
		/// return from the list ends it with the result the return names.
		/// </summary>
		internal ActionResult RunActionList(ProjectActionList list, Action caller, BuildProjectHandle arguments)
		{
			BuildProject previous = childProjectActions;
			childProjectActions = list.Project;
			list.ExecutionManager = this;
			list.LinkSiblings(null);
			runningLists.Add(list);
			try
			{
				RunList(list, caller, arguments);
				return ActionResult.Success;
			}
			catch (FlowException flow)
			{
				if (flow.Kind != FlowKind.Return)
					throw;
				return flow.Result;
			}
			finally
			{
				runningLists.Remove(list);
				childProjectActions = previous;
			}
		}

		/// <summary>
		/// Ends the innermost running action list with the given result.
		/// </summary>
		internal void ExitActionList(ActionResult result)
		{
			throw new FlowException(FlowKind.Return, null, result);
		}

		/// <summary>
		/// Runs a condition and gives its outcome, inverted when the condition says so.
		/// </summary>
		internal bool RunCondition(ConditionAction condition)
		{
			Action previous = threadAction;
			threadAction = condition;
			try
			{
				bool value = condition.Execute();
				return condition.Expression ? !value : value;
			}
			finally
			{
				threadAction = previous;
			}
		}

		/// <summary>
		/// Makes the next action of the running list that is the given one run even when it is an
		/// Else or ElseIf.
		/// </summary>
		internal void SkipTo(Action next)
		{
			if (Frames.Count > 0)
				Frames[Frames.Count - 1].SkipTarget = next;
		}

		/// <summary>
		/// Throws the ActionStopException that ends the running action when the build is stopped.
		/// </summary>
		internal void CheckForStop()
		{
			if (stopRequested)
				throw new ActionCancelException();
		}

		/// <summary>
		/// Records the progress, in percent, of the running action.
		/// </summary>
		internal void Action_SetCurrentActionProgress(Action action, int percent)
		{
			currentProgress = Math.Max(0, Math.Min(percent, 100));
		}

		/// <summary>
		/// The action that runs on this thread.
		/// </summary>
		public static Action CurrentActionForThread
		{
			get { return threadAction; }
			set { threadAction = value; }
		}

		/// <summary>
		/// Makes the action the one that runs on this thread; for an action with children,
		/// enableChildren says whether its children run after it.
		/// </summary>
		internal static void SetCurrentActionForThread(Action action, bool enableChildren)
		{
			threadAction = action;
			ActionWithChildren container = action as ActionWithChildren;
			if (container != null)
				container.EnableChildren = enableChildren;
		}

		/// <summary>
		/// The manager whose build runs on this thread, or Default outside a build.
		/// </summary>
		internal static BuildManager ForThread
		{
			get { return threadManager ?? Default; }
		}

		/// <summary>
		/// Calls the method on the thread of the main window when there is one; otherwise on this
		/// thread. Waits for the call to return.
		/// </summary>
		internal object Invoke(Delegate method, object[] args)
		{
			Control form = MainForm;
			if (form != null && form.InvokeRequired)
				return form.Invoke(method, args);
			return method.DynamicInvoke(args);
		}

		/// <summary>
		/// The main window, or null without one (command line).
		/// </summary>
		internal MainForm2 MainForm
		{
			get { return ActionRegistry.Registrar; }
		}

		#endregion

		#region Events

		void RaiseBuildStarted()
		{
			foreach (IBuildEventSink sink in Sinks())
				sink.BuildStarted(this);
		}

		void RaiseBuildFinished()
		{
			foreach (IBuildEventSink sink in Sinks())
				sink.BuildFinished(this);
		}

		void RaiseActionStarted(Action action)
		{
			foreach (IBuildEventSink sink in Sinks())
				sink.ActionStarted(action);
		}

		void RaiseActionFinished(Action action)
		{
			foreach (IBuildEventSink sink in Sinks())
				sink.ActionFinished(action);
		}

		/// <summary>
		/// Passes a line of the action's log to every sink.
		/// </summary>
		internal void LogMessage(Action action, string message, LogMessageType messageType)
		{
			foreach (IBuildEventSink sink in Sinks())
				sink.LogMessage(action, message, messageType);
		}

		/// <summary>
		/// Opens a section of the action's log with the given heading in every sink.
		/// </summary>
		internal void LogMessage(Action action, string message, SectionType sectionType, LogMessageType messageType)
		{
			foreach (IBuildEventSink sink in Sinks())
				sink.LogMessage(action, message, sectionType, messageType);
		}

		/// <summary>
		/// Closes the open section of the action's log in every sink; a title or type given here
		/// replaces the one the section was opened with.
		/// </summary>
		internal void SectionStarted(Action action, string title, SectionType sectionType)
		{
			foreach (IBuildEventSink sink in Sinks())
				sink.SectionStarted(action, title, sectionType);
		}

		IBuildEventSink[] Sinks()
		{
			lock (Events)
			{
				return Events.ToArray();
			}
		}

		/// <summary>
		/// The open section of the action's log, or null when none is open.
		/// </summary>
		internal SectionNode GetCurrentSection(Action action)
		{
			if (action == null)
				return null;
			ILogNode node;
			lock (sections)
			{
				sections.TryGetValue(action.Id, out node);
			}
			return node as SectionNode;
		}

		/// <summary>
		/// Makes the node the open section of the action's log.
		/// </summary>
		internal void SetCurrentSection(Action action, ILogNode node)
		{
			lock (sections)
			{
				sections[action.Id] = node;
			}
		}

		#endregion

		#region Variables

		/// <summary>
		/// Replaces each %name% (or %name:format%) in the text by the value of the variable, also in
		/// the values themselves; names that are not defined are left as they are.
		/// </summary>
		internal string ExpandVariables(string text)
		{
			if (CommonHelpers.IsNullOrEmpty(text))
				return text;
			BuildPropertyExpander expander = new BuildPropertyExpander(this);
			Dictionary<string, object> fetched = new Dictionary<string, object>();
			bool changed;
			do
			{
				text = expander.Expand(text, out changed, fetched);
			}
			while (changed);
			return text;
		}

		/// <summary>
		/// The value of the variable, formatted with the options when they are given. Throws when
		/// no variable has the name.
		/// </summary>
		internal object FetchDbaseItem(string name, string options)
		{
			object value;
			if (!TryGetVariable(name, out value))
				throw new KeyNotFoundException(name);
			IFormattable formattable = value as IFormattable;
			if (options != null && formattable != null)
				return formattable.ToString(options, CultureInfo.CurrentCulture);
			return value;
		}

		/// <summary>
		/// The value of the variable, or null when no variable has the name.
		/// </summary>
		internal object this[string name]
		{
			get
			{
				object value;
				TryGetVariable(name, out value);
				return value;
			}
		}

		/// <summary>
		/// The value of the variable converted to the given type.
		/// </summary>
		internal object GetValue(string name, VariableType type)
		{
			object value;
			if (!TryGetVariable(name, out value))
				throw new KeyNotFoundException(name);
			return ConvertValue(value, type);
		}

		/// <summary>
		/// Looks the name up in the local variables of the running lists (innermost first), the
		/// variables of the build, the settings registered with it, the sources of variables by
		/// rank, and last as "ActionID.Member" of an action of the project.
		/// </summary>
		bool TryGetVariable(string name, out object value)
		{
			value = null;
			if (CommonHelpers.IsNullOrEmpty(name))
				return false;

			object owner;
			VariableSetting variable = FindWritable(name, out owner);
			if (variable != null)
			{
				value = variable.ReadValue(owner, name);
				return true;
			}

			foreach (IRecordSource source in RecordSources())
			{
				BuildProjectHandle record = source.GetRecord();
				if (record == null)
					continue;
				variable = record.Find(name);
				if (variable != null)
				{
					value = variable.ReadValue(source, name);
					return true;
				}
			}

			int dot = name.IndexOf('.');
			if (dot > 0)
			{
				BuildProject project = childProjectActions ?? Project;
				Action action = project != null ? project.GetActionFromID(name.Substring(0, dot)) : null;
				if (action != null)
				{
					string member = name.Substring(dot + 1);
					PropertyInfo property = action.GetType().GetProperty(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
					if (property != null && property.GetIndexParameters().Length == 0)
					{
						value = property.GetValue(action, null);
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The variable of that name that SetVariable writes: a local one in scope, one of the
		/// build, or one of the registered settings; null when none exists. owner is the object
		/// the variable is read and written for: the action that declared a local variable, else
		/// this manager.
		/// </summary>
		VariableSetting FindWritable(string name, out object owner)
		{
			List<Frame> scope = Frames;
			for (int i = scope.Count - 1; i >= 0; i--)
			{
				for (int j = scope[i].Locals.Count - 1; j >= 0; j--)
				{
					VariableSetting local = scope[i].Locals[j].Variables.Find(name);
					if (local != null)
					{
						owner = scope[i].Locals[j].Owner;
						return local;
					}
				}
			}
			owner = this;
			VariableSetting variable = Variables.Find(name);
			if (variable != null)
				return variable;
			foreach (BuildProjectHandle settings in registeredSettings.Values)
			{
				variable = settings.Find(name);
				if (variable != null)
					return variable;
			}
			return null;
		}

		/// <summary>
		/// The sources of variables of the build, highest rank first: the running action list, its
		/// project, the user settings and the environment.
		/// </summary>
		List<IRecordSource> RecordSources()
		{
			List<IRecordSource> sources = new List<IRecordSource>();
			if (runningLists.Count > 0)
				sources.Add(runningLists[runningLists.Count - 1]);
			BuildProject project = childProjectActions ?? Project;
			if (project != null)
				sources.Add(project);
			sources.Add(ChannelRegistry.Instance);
			sources.Add(EnvironmentConfig.Instance);
			sources.Sort(delegate(IRecordSource first, IRecordSource second)
			{
				return second.GetSummary().CompareTo(first.GetSummary());
			});
			return sources;
		}

		/// <summary>
		/// Sets the variable: a local one in scope or an existing one of the build or of its
		/// registered settings takes the value; otherwise the build gets a new variable.
		/// </summary>
		internal void SetVariable(string name, object value)
		{
			object owner;
			VariableSetting variable = FindWritable(name, out owner);
			if (variable != null)
			{
				variable.WriteValue(owner, value, name);
				return;
			}
			variable = new VariableSetting(name, value);
			if (value != null)
				variable.ValueType = CommonHelpers.GetVariableType(value);
			Variables.Add(variable);
		}

		/// <summary>
		/// Sets the variables given one per line as name, separator, value, in the form of the
		/// command-line definitions.
		/// </summary>
		internal void UserVars(string entries)
		{
			string separator = StringTable.ReadString(95899);
			foreach (string line in entries.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
			{
				int index = line.IndexOf(separator, StringComparison.Ordinal);
				if (index > 0)
					SetVariable(line.Substring(0, index), line.Substring(index + separator.Length));
			}
		}

		/// <summary>
		/// Adds a set of local variables to the innermost running list, so that the actions after
		/// the caller in that list and below it see them.
		/// </summary>
		internal void SetProperty(string key, object value)
		{
			BuildProjectHandle locals = value as BuildProjectHandle;
			if (locals != null && Frames.Count > 0)
				Frames[Frames.Count - 1].Locals.Add(new Local(threadAction, locals));
		}

		/// <summary>
		/// Keeps a named set of settings for this build; a variable in it is found by name and
		/// written there by SetVariable.
		/// </summary>
		internal void RegisterSettings(string name, BuildProjectHandle settings)
		{
			registeredSettings[name] = settings;
		}

		/// <summary>
		/// Resolves a value that may refer to variables: text is expanded, anything else is kept.
		/// </summary>
		internal object ResolveReference(object value)
		{
			string text = value as string;
			if (text != null)
				return ExpandVariables(text);
			return value;
		}

		/// <summary>
		/// Converts the value to the type of a variable.
		/// </summary>
		internal object ConvertValue(object value, VariableType type)
		{
			if (value == null)
				return null;
			CultureInfo culture = CultureInfo.InvariantCulture;
			switch (type)
			{
			case VariableType.Null:
				return null;
			case VariableType.Boolean:
				return Convert.ToBoolean(value, culture);
			case VariableType.Char:
				return Convert.ToChar(value, culture);
			case VariableType.SignedByte:
				return Convert.ToSByte(value, culture);
			case VariableType.Byte:
				return Convert.ToByte(value, culture);
			case VariableType.Int16:
				return Convert.ToInt16(value, culture);
			case VariableType.UInt16:
				return Convert.ToUInt16(value, culture);
			case VariableType.Int32:
				return Convert.ToInt32(value, culture);
			case VariableType.UInt32:
				return Convert.ToUInt32(value, culture);
			case VariableType.Int64:
				return Convert.ToInt64(value, culture);
			case VariableType.UInt64:
				return Convert.ToUInt64(value, culture);
			case VariableType.Float:
				return Convert.ToSingle(value, culture);
			case VariableType.Double:
				return Convert.ToDouble(value, culture);
			case VariableType.Decimal:
				return Convert.ToDecimal(value, culture);
			case VariableType.DateTime:
				return Convert.ToDateTime(value, culture);
			case VariableType.String:
				return Convert.ToString(value, culture);
			default:
				return value;
			}
		}

		/// <summary>
		/// The value as a whole number; text is expanded first.
		/// </summary>
		internal long ToLong(object value)
		{
			return Convert.ToInt64(ResolveReference(value), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The expanded text as a number, or 0 when it is not one.
		/// </summary>
		internal int ParseIntOrDefault(string text)
		{
			int value;
			int.TryParse(ExpandVariables(text), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
			return value;
		}

		/// <summary>
		/// The expanded text as a time in seconds, given in milliseconds.
		/// </summary>
		internal ulong ExpandTimeProperty(string text)
		{
			return (ulong)(Convert.ToDouble(ExpandVariables(text).Trim(), CultureInfo.InvariantCulture) * 1000);
		}

		internal bool TryParseBoolean(object value) { return (bool)Parse(value, VariableType.Boolean); }
		internal char TryParseChar(object value) { return (char)Parse(value, VariableType.Char); }
		internal byte TryParseByte(object value) { return (byte)Parse(value, VariableType.Byte); }
		internal sbyte TryParseSByte(object value) { return (sbyte)Parse(value, VariableType.SignedByte); }
		internal short TryParseInt16(object value) { return (short)Parse(value, VariableType.Int16); }
		internal ushort TryParseUInt16(object value) { return (ushort)Parse(value, VariableType.UInt16); }
		internal int TryParseInt32(object value) { return (int)Parse(value, VariableType.Int32); }
		internal uint TryParseUInt32(object value) { return (uint)Parse(value, VariableType.UInt32); }
		internal long TryParseInt64(object value) { return (long)Parse(value, VariableType.Int64); }
		internal ulong TryParseUInt64(object value) { return (ulong)Parse(value, VariableType.UInt64); }
		internal float TryParseFloat(object value) { return (float)Parse(value, VariableType.Float); }
		internal double TryParseDouble(object value) { return (double)Parse(value, VariableType.Double); }
		internal decimal TryParseDecimal(object value) { return (decimal)Parse(value, VariableType.Decimal); }
		internal DateTime TryParseDateTime(object value) { return (DateTime)Parse(value, VariableType.DateTime); }

		/// <summary>
		/// Expands the value as text and converts it; text that does not convert throws.
		/// </summary>
		object Parse(object value, VariableType type)
		{
			return ConvertValue(ExpandVariables(Convert.ToString(value, CultureInfo.InvariantCulture)).Trim(), type);
		}

		/// <summary>
		/// Evaluates a value: text that is one variable reference gives the variable's value with its
		/// type, other text its expansion, anything else itself.
		/// </summary>
		internal object Scripting_Eval(BuildManager context, object value)
		{
			string text = value as string;
			if (text == null)
				return value;
			if (text.Length > 2 && text[0] == '%' && text[text.Length - 1] == '%' && text.IndexOf('%', 1) == text.Length - 1)
			{
				object variable;
				if (context.TryGetVariable(text.Substring(1, text.Length - 2), out variable))
					return variable;
			}
			return context.ExpandVariables(text);
		}

		/// <summary>
		/// Evaluates a value as text.
		/// </summary>
		internal string Scripting_Eval_String(BuildManager context, object value)
		{
			return Convert.ToString(Scripting_Eval(context, value), CultureInfo.InvariantCulture);
		}

		internal int Convert_ToInt32(object value)
		{
			return Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// True for a name that can be defined on the command line: letters, digits, '_' and '.',
		/// not starting with a digit.
		/// </summary>
		internal static bool IsConfigurationKey(string key)
		{
			if (CommonHelpers.IsNullOrEmpty(key) || char.IsDigit(key[0]))
				return false;
			foreach (char character in key)
			{
				if (!char.IsLetterOrDigit(character) && character != '_' && character != '.')
					return false;
			}
			return true;
		}

		#endregion

		#region Objects of the build

		/// <summary>
		/// The action of the running project with the given ActionID when it is of type T;
		/// otherwise null.
		/// </summary>
		internal T Find<T>(string actionID) where T : Action
		{
			BuildProject project = childProjectActions ?? Project;
			if (project == null)
				return null;
			return project.GetActionFromID(ExpandVariables(actionID)) as T;
		}

		/// <summary>
		/// An object that the actions of the build share under the key.
		/// </summary>
		internal bool TryGetValue(string key, out object value)
		{
			lock (storedObjects)
			{
				return storedObjects.TryGetValue(key, out value);
			}
		}

		/// <summary>
		/// Keeps an object for the actions of the build under the key; type is the type the key
		/// is meant for.
		/// </summary>
		internal void Store(Type type, string key, object value)
		{
			lock (storedObjects)
			{
				storedObjects[key] = value;
			}
		}

		/// <summary>
		/// The id under which data is kept for the current thread.
		/// </summary>
		internal static string CurrentThreadID
		{
			get { return Thread.CurrentThread.ManagedThreadId.ToString(CultureInfo.InvariantCulture); }
		}

		/// <summary>
		/// The value the action keeps under the key for the current thread.
		/// </summary>
		internal object GetThreadSpecifcVariable(Action action, string key)
		{
			object value;
			lock (threadData)
			{
				threadData.TryGetValue(ThreadKey(action, CurrentThreadID, key), out value);
			}
			return value;
		}

		/// <summary>
		/// Keeps a value of the action under the key for the thread with the given id.
		/// </summary>
		internal void SetThreadSpecifcVariable(Action action, string threadID, string key, object value)
		{
			lock (threadData)
			{
				threadData[ThreadKey(action, threadID, key)] = value;
				threadData[ThreadKey(action, threadID, null)] = true;
			}
		}

		/// <summary>
		/// True when the action keeps data for the current thread.
		/// </summary>
		internal bool HasThreadSpecificData(Action action)
		{
			lock (threadData)
			{
				return threadData.ContainsKey(ThreadKey(action, CurrentThreadID, null));
			}
		}

		/// <summary>
		/// Drops the data the action keeps for any thread.
		/// </summary>
		internal void ClearThreadSpecificData(Action action)
		{
			string prefix = action.Id.ToString(CultureInfo.InvariantCulture) + "|";
			lock (threadData)
			{
				foreach (string key in new List<string>(threadData.Keys))
				{
					if (key.StartsWith(prefix, StringComparison.Ordinal))
						threadData.Remove(key);
				}
			}
		}

		static string ThreadKey(Action action, string threadID, string key)
		{
			return action.Id.ToString(CultureInfo.InvariantCulture) + "|" + threadID + "|" + key;
		}

		#endregion

		#region Scripts

		/// <summary>
		/// Runs a script in the language it names: the C# and VB scripts are compiled with the
		/// project's assembly as reference and their entry method called with this manager;
		/// Python scripts run in the script host. The entry method's value is returned in result.
		/// </summary>
		internal void ExecuteScript(Script script, ref object result)
		{
			if (script == null || !script.HasCode())
				return;
			switch (script.Language)
			{
			case ScriptLanguage.CSharp:
				result = AssemblyCompiler.Instance.InvokeScript(script.Code, this, StringTable.ReadString(342), StringTable.ReadString(359));
				break;
			case ScriptLanguage.VB:
				result = AssemblyLoader.Instance.InvokeEntryPoint(script.Code, this, StringTable.ReadString(342), StringTable.ReadString(359));
				break;
			case ScriptLanguage.Python:
				Exception error = ScriptHost.Instance.Execute(script.Code, this);
				if (error != null)
					throw error;
				break;
			}
		}

		/// <summary>
		/// References and search paths for the scripts of a build: the reference paths of the
		/// project, and its folder.
		/// </summary>
		internal sealed class ScriptSettings
		{
			internal List<string> ScriptReferences = new List<string>();
			internal List<string> ScriptPaths = new List<string>();

			internal ScriptSettings(BuildProject project)
			{
				if (project == null)
					return;
				ScriptReferences = project.ReferencePaths;
				if (!CommonHelpers.IsNullOrEmpty(project.ProjectDirectory))
					ScriptPaths.Add(project.ProjectDirectory);
			}
		}

		#endregion

		#region Scopes

		/// <summary>
		/// The running lists of this thread, outermost first.
		/// </summary>
		static List<Frame> Frames
		{
			get
			{
				if (frames == null)
					frames = new List<Frame>();
				return frames;
			}
		}

		/// <summary>
		/// One running list: the local variables it sees, and the Else or ElseIf that an IfThen in
		/// it skipped to.
		/// </summary>
		sealed class Frame
		{
			internal readonly List<Local> Locals = new List<Local>();
			internal Action SkipTarget;
		}

		/// <summary>
		/// A set of local variables and the action that declared it.
		/// </summary>
		sealed class Local
		{
			internal readonly Action Owner;
			internal readonly BuildProjectHandle Variables;

			internal Local(Action owner, BuildProjectHandle variables)
			{
				Owner = owner;
				Variables = variables;
			}
		}

		internal enum FlowKind
		{
			Continue,
			Break,
			Return
		}

		/// <summary>
		/// Carries a Continue or Break up to its loop, or a return from an action list up to the
		/// list. The actions it passes end normally.
		/// </summary>
		internal sealed class FlowException : Exception
		{
			internal readonly FlowKind Kind;
			internal readonly Action Target;
			internal readonly ActionResult Result;

			internal FlowException(FlowKind kind, Action target, ActionResult result)
			{
				Kind = kind;
				Target = target;
				Result = result;
			}
		}

		#endregion

		#region IRecordSource Members

		/// <summary>
		/// The variables of the build outrank every other source.
		/// </summary>
		BuildProjectHandle IRecordSource.GetRecord()
		{
			return Variables;
		}

		PriorityLevel IRecordSource.GetSummary()
		{
			return PriorityLevel.Critical;
		}

		string IRecordSource.GetName()
		{
			return BuildName;
		}

		string IRecordSource.GetDescription()
		{
			return BuildName;
		}

		string IRecordSource.GetTitle()
		{
			return GetType().Name;
		}

		#endregion

		#region IImageSource Members

		Image IImageSource.GetImage()
		{
			return Properties.Resources.Project;
		}

		string IImageSource.GetLabel()
		{
			return GetType().FullName;
		}

		#endregion
	}
}
