using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

using Action = WelleNor.Actions.Action;

namespace WelleNor.Tests
{
	/// <summary>
	/// Builds small projects in code and runs one list the way the command line does
	/// (GetBuildManagerForActionList, Start, WaitForCompletion, the result action), checking the
	/// events and log lines the sinks get, the order the actions ran in, and the result.
	/// </summary>
	[Collection("Console")]
	public class BuildManagerTests
	{
		/// <summary>
		/// Records every event of a build as one line of text.
		/// </summary>
		private sealed class RecordingSink : IBuildEventSink
		{
			internal readonly List<string> Lines = new List<string>();

			void Add(string line)
			{
				lock (Lines)
				{
					Lines.Add(line);
				}
			}

			void IBuildEventSink.LogMessage(Action action, string message, LogMessageType messageType)
			{
				Add("log " + action.ActionID + " " + messageType + " " + message);
			}

			void IBuildEventSink.LogMessage(Action action, string message, SectionType sectionType, LogMessageType messageType)
			{
				Add("section " + action.ActionID + " " + sectionType + " " + message);
			}

			void IBuildEventSink.SectionStarted(Action action, string title, SectionType sectionType)
			{
				Add("end section " + action.ActionID);
			}

			void IBuildEventSink.ActionStarted(Action action)
			{
				Add("start " + action.ActionID);
			}

			void IBuildEventSink.ActionFinished(Action action)
			{
				Add("finish " + action.ActionID + " " + action.Result);
			}

			void IBuildEventSink.BuildStarted(BuildManager manager)
			{
				Add("build started " + manager.BuildName);
			}

			void IBuildEventSink.BuildFinished(BuildManager manager)
			{
				Add("build finished " + manager.RootAction.Result);
			}
		}

		private static T Add<T>(BuildProject project, ActionListBase list, T action) where T : Action
		{
			list.Add(action);
			project.RegisterAction(action);
			return action;
		}

		private static LogMessage Message(string text, LogMessageType type)
		{
			LogMessage action = new LogMessage();
			action.Message = text;
			action.MessageType = type;
			return action;
		}

		/// <summary>
		/// Runs the list like WelleNor.Program.Start: a build manager for the list, the console
		/// logger and the recorder attached, Start, and a wait until it has finished. Gives the
		/// result action; the console output goes to output.
		/// </summary>
		private static Action RunLikeCommandLine(BuildProject project, string list, RecordingSink sink, out string output)
		{
			BuildManager manager = project.GetBuildManagerForActionList(list);
			manager.Events.Add(new IndentedConsoleLogger());
			manager.Events.Add(sink);

			TextWriter console = Console.Out;
			StringWriter captured = new StringWriter();
			Console.SetOut(captured);
			try
			{
				manager.Start();
				int waited = 0;
				while (!manager.WaitForCompletion(1000))
				{
					waited++;
					Assert.True(waited < 60, "the build did not finish");
				}
			}
			finally
			{
				Console.SetOut(console);
			}
			output = captured.ToString();
			return manager.Status.GetSummary();
		}

		[Fact]
		public void PassingBuildRunsActionsInOrderAndExpandsVariables()
		{
			BuildProject project = new BuildProject();
			ProjectActionList list = project.CreateActionList("Main");

			SetVariable setVariable = new SetVariable();
			setVariable.VariableName = "greeting";
			setVariable.VariableValue = "hello";
			Add(project, list, setVariable);
			LogMessage first = Add(project, list, Message("%greeting% world", LogMessageType.Warning));
			ActionGroup group = Add(project, list, new ActionGroup());
			LogMessage inner = Message("inside %greeting%", LogMessageType.Normal);
			group.Childs.Add(inner);
			project.RegisterAction(inner);
			LogMessage last = Add(project, list, Message("done", LogMessageType.Detail));

			RecordingSink sink = new RecordingSink();
			string output;
			Action result = RunLikeCommandLine(project, "Main", sink, out output);

			Assert.IsType<ExecuteActionList>(result);
			string root = result.ActionID;
			Assert.Equal(new[]
			{
				"build started Main",
				"start " + root,
				"start " + setVariable.ActionID,
				"finish " + setVariable.ActionID + " Success",
				"start " + first.ActionID,
				"log " + first.ActionID + " Warning hello world",
				"finish " + first.ActionID + " Success",
				"start " + group.ActionID,
				"log " + group.ActionID + " Detail Action Group: ",
				"start " + inner.ActionID,
				"log " + inner.ActionID + " Normal inside hello",
				"finish " + inner.ActionID + " Success",
				"finish " + group.ActionID + " Success",
				"start " + last.ActionID,
				"log " + last.ActionID + " Detail done",
				"finish " + last.ActionID + " Success",
				"finish " + root + " Success",
				"build finished Success",
			}, sink.Lines);
			Assert.Equal(ActionResult.Success, result.Result);
			Assert.False(result.IsFailed);

			// The console logger prints the heading, each action indented under its parent, the
			// log lines, and the result read from the start action.
			string[] lines = output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
			Assert.Contains(StringTable.ReadString(125940), lines);
			Assert.Contains("    hello world", lines);
			Assert.Contains("      inside hello", lines);
			Assert.Contains(StringTable.ReadString(125993) + "Success", lines);
		}

		[Fact]
		public void FailedActionFailsTheBuildAndStopsTheList()
		{
			BuildProject project = new BuildProject();
			ProjectActionList list = project.CreateActionList("Broken");

			LogMessage before = Add(project, list, Message("before", LogMessageType.Normal));
			// Runs a list the project does not have, so it fails.
			ExecuteActionList missing = new ExecuteActionList();
			missing.ExecuteProjectAction = "NoSuchList";
			Add(project, list, missing);
			LogMessage after = Add(project, list, Message("after", LogMessageType.Normal));

			RecordingSink sink = new RecordingSink();
			string output;
			Action result = RunLikeCommandLine(project, "Broken", sink, out output);

			Assert.Equal(ActionResult.Failure, result.Result);
			Assert.True(result.IsFailed);
			Assert.Equal(ActionResult.Success, before.Result);
			Assert.Equal(ActionResult.Failure, missing.Result);
			// The action after the failed one never ran.
			Assert.Equal(ActionResult.Unknown, after.Result);
			Assert.DoesNotContain(sink.Lines, line => line.StartsWith("start " + after.ActionID));

			string root = result.ActionID;
			Assert.Equal(new[]
			{
				"build started Broken",
				"start " + root,
				"start " + before.ActionID,
				"log " + before.ActionID + " Normal before",
				"finish " + before.ActionID + " Success",
				"start " + missing.ActionID,
				"log " + missing.ActionID + " Error " + CommonHelpers.Format(StringTable.ReadString(930), new object[] { "NoSuchList" }),
				"finish " + missing.ActionID + " Failure",
				"finish " + root + " Failure",
				"build finished Failure",
			}, sink.Lines);
			Assert.Contains(StringTable.ReadString(125993) + "Failure", output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
		}

		[Fact]
		public void IgnoredFailureLetsTheBuildGoOn()
		{
			BuildProject project = new BuildProject();
			ProjectActionList list = project.CreateActionList("Tolerant");

			ExecuteActionList missing = new ExecuteActionList();
			missing.ExecuteProjectAction = "NoSuchList";
			missing.IgnoreError = true;
			Add(project, list, missing);
			LogMessage after = Add(project, list, Message("after", LogMessageType.Normal));

			RecordingSink sink = new RecordingSink();
			string output;
			Action result = RunLikeCommandLine(project, "Tolerant", sink, out output);

			Assert.Equal(ActionResult.Success, result.Result);
			Assert.Equal(ActionResult.FailureIgnored, missing.Result);
			Assert.Equal(ActionResult.Success, after.Result);
			Assert.Contains("finish " + missing.ActionID + " FailureIgnored", sink.Lines);
			Assert.Contains("log " + after.ActionID + " Normal after", sink.Lines);
		}

		[Fact]
		public void ReturnFromActionListEndsTheListWithItsResult()
		{
			BuildProject project = new BuildProject();
			ProjectActionList list = project.CreateActionList("Early");

			LogMessage before = Add(project, list, Message("before", LogMessageType.Normal));
			ReturnFromActionList exit = new ReturnFromActionList();
			exit.ExitCode = ActionResult.Failure;
			Add(project, list, exit);
			LogMessage after = Add(project, list, Message("after", LogMessageType.Normal));

			RecordingSink sink = new RecordingSink();
			string output;
			Action result = RunLikeCommandLine(project, "Early", sink, out output);

			Assert.Equal(ActionResult.Failure, result.Result);
			Assert.Equal(ActionResult.Success, before.Result);
			Assert.Equal(ActionResult.Success, exit.Result);
			Assert.Equal(ActionResult.Unknown, after.Result);
			Assert.Equal("build finished Failure", sink.Lines.Last());
		}

		[Fact]
		public void StopEndsTheBuildWithTheGivenResult()
		{
			BuildProject project = new BuildProject();
			ProjectActionList list = project.CreateActionList("Stopped");
			LogMessage before = Add(project, list, Message("before", LogMessageType.Normal));
			LogMessage after = Add(project, list, Message("after", LogMessageType.Normal));

			BuildManager manager = project.GetBuildManagerForActionList("Stopped");
			RecordingSink sink = new RecordingSink();
			manager.Events.Add(sink);
			// Stopped before it starts, the build ends at the first stop check.
			manager.Prepare(ActionResult.Failure);
			manager.Start();
			manager.WaitForCompletion();

			Assert.Equal(ActionResult.Failure, manager.Status.GetSummary().Result);
			Assert.Equal(ActionResult.Unknown, before.Result);
			Assert.Equal(ActionResult.Unknown, after.Result);
			Assert.Equal("build finished Failure", sink.Lines.Last());
		}
			[Fact]
		public void TryRunsCatchAndFinallyAfterAFailedBody()
		{
			BuildProject project = new BuildProject();
			ProjectActionList list = project.CreateActionList("Guarded");

			Try guard = Add(project, list, new Try());
			LogMessage body = Message("body", LogMessageType.Normal);
			ExecuteActionList missing = new ExecuteActionList();
			missing.ExecuteProjectAction = "NoSuchList";
			LogMessage skipped = Message("skipped", LogMessageType.Normal);
			Catch handler = new Catch();
			LogMessage caught = Message("caught", LogMessageType.Normal);
			Finally cleanup = new Finally();
			LogMessage finished = Message("finally", LogMessageType.Normal);
			guard.Childs.Add(body);
			guard.Childs.Add(missing);
			guard.Childs.Add(skipped);
			guard.Childs.Add(handler);
			guard.Childs.Add(cleanup);
			handler.Childs.Add(caught);
			cleanup.Childs.Add(finished);
			project.RegisterAction(guard);
			LogMessage after = Add(project, list, Message("after", LogMessageType.Normal));

			RecordingSink sink = new RecordingSink();
			string output;
			Action result = RunLikeCommandLine(project, "Guarded", sink, out output);

			Assert.Equal(ActionResult.Success, result.Result);
			Assert.Equal(ActionResult.Success, guard.Result);
			Assert.Same(missing, guard.ExceptionAction);
			Assert.Equal(ActionResult.Failure, missing.Result);
			Assert.Equal(ActionResult.Unknown, skipped.Result);
			List<string> messages = sink.Lines.Where(line => line.StartsWith("log ") && line.Contains(" Normal ")).ToList();
			Assert.Equal(new[]
			{
				"log " + body.ActionID + " Normal body",
				"log " + caught.ActionID + " Normal caught",
				"log " + finished.ActionID + " Normal finally",
				"log " + after.ActionID + " Normal after",
			}, messages);
		}

		[Fact]
		public void ExecuteActionListHandsItsVariablesToTheList()
		{
			BuildProject project = new BuildProject();
			ProjectActionList main = project.CreateActionList("Main");
			ProjectActionList sub = project.CreateActionList("Sub");

			SetVariable setVariable = new SetVariable();
			setVariable.VariableName = "greeting";
			setVariable.VariableValue = "hello";
			Add(project, main, setVariable);
			ExecuteActionList call = new ExecuteActionList();
			call.ExecuteProjectAction = sub.ActionListID;
			call.TypeFilter.Add(new VariableSetting("target", "%greeting% there"));
			Add(project, main, call);
			LogMessage outside = Add(project, main, Message("[%target%]", LogMessageType.Normal));
			LogMessage inside = Add(project, sub, Message("%target%!", LogMessageType.Normal));

			RecordingSink sink = new RecordingSink();
			string output;
			Action result = RunLikeCommandLine(project, "Main", sink, out output);

			Assert.Equal(ActionResult.Success, result.Result);
			Assert.Contains("log " + inside.ActionID + " Normal hello there!", sink.Lines);
			// The argument is local to the called list; outside it the name is not defined and
			// stays as written.
			Assert.Contains("log " + outside.ActionID + " Normal [%target%]", sink.Lines);
			Assert.True(sink.Lines.IndexOf("start " + inside.ActionID) > sink.Lines.IndexOf("start " + call.ActionID));
			Assert.True(sink.Lines.IndexOf("finish " + call.ActionID + " Success") < sink.Lines.IndexOf("start " + outside.ActionID));
		}

		[Fact]
		public void CommandLineDefinitionsBecomeVariablesOfTheBuild()
		{
			BuildProject project = new BuildProject();
			ProjectActionList list = project.CreateActionList("Defined");
			LogMessage message = Add(project, list, Message("version %Version%", LogMessageType.Normal));

			string separator = StringTable.ReadString(95899);
			CommandLineOptions.Parse(new[] { "Version" + separator + "1.2.3", "not a key" + separator + "x" });
			try
			{
				Assert.Equal("1.2.3", CommandLineOptions.Instance.Definitions["Version"]);
				Assert.False(CommandLineOptions.Instance.Definitions.ContainsKey("not a key"));

				RecordingSink sink = new RecordingSink();
				string output;
				Action result = RunLikeCommandLine(project, "Defined", sink, out output);

				Assert.Equal(ActionResult.Success, result.Result);
				Assert.Contains("log " + message.ActionID + " Normal version 1.2.3", sink.Lines);
			}
			finally
			{
				CommandLineOptions.Parse(new string[0]);
			}
		}
			/// <summary>
		/// Runs its children a given number of times, with the iteration's number in "i".
		/// </summary>
		public sealed class CountIterator : IteratorAction
		{
			internal int Count;

			public CountIterator()
			{
				AddPresetVariableDecl("i", true);
			}

			internal override bool Execute()
			{
				m_iterationCount = Count;
				try
				{
					for (int n = 0; n < Count; n++)
						ExecuteChildren(false);
				}
				finally
				{
					EndIteration();
				}
				return true;
			}
		}

		[Fact]
		public void LoopRunsItsChildrenWithTheIterationVariableAndObeysContinueAndBreak()
		{
			BuildProject project = new BuildProject();
			ProjectActionList list = project.CreateActionList("Loops");

			CountIterator first = Add(project, list, new CountIterator());
			first.Count = 3;
			LogMessage each = Message("pass %i%", LogMessageType.Normal);
			Continue next = new Continue();
			LogMessage never = Message("never", LogMessageType.Normal);
			first.Childs.Add(each);
			first.Childs.Add(next);
			first.Childs.Add(never);
			project.RegisterAction(first);

			CountIterator second = Add(project, list, new CountIterator());
			second.Count = 3;
			LogMessage once = Message("once", LogMessageType.Normal);
			Break leave = new Break();
			second.Childs.Add(once);
			second.Childs.Add(leave);
			project.RegisterAction(second);
			LogMessage after = Add(project, list, Message("after", LogMessageType.Normal));

			RecordingSink sink = new RecordingSink();
			string output;
			Action result = RunLikeCommandLine(project, "Loops", sink, out output);

			Assert.Equal(ActionResult.Success, result.Result);
			Assert.Equal(new[]
			{
				"log " + each.ActionID + " Normal pass 0",
				"log " + each.ActionID + " Normal pass 1",
				"log " + each.ActionID + " Normal pass 2",
				"log " + once.ActionID + " Normal once",
				"log " + after.ActionID + " Normal after",
			}, sink.Lines.Where(line => line.StartsWith("log ") && line.Contains(" Normal ")).ToArray());
			Assert.Equal(ActionResult.Unknown, never.Result);
			Assert.Equal(ActionResult.Success, first.Result);
			Assert.Equal(ActionResult.Success, second.Result);
			// Each iteration is a section of the loop's log.
			Assert.Equal(3, sink.Lines.Count(line => line.StartsWith("section " + first.ActionID + " Iteration")));
			Assert.Equal(1, sink.Lines.Count(line => line.StartsWith("section " + second.ActionID + " Iteration")));
		}
			/// <summary>
		/// A condition whose outcome is set by the test.
		/// </summary>
		public sealed class FixedCondition : ConditionAction
		{
			internal bool Outcome;

			internal override bool Execute()
			{
				return Outcome;
			}
		}

		private static IfThen If<T>(BuildProject project, ActionListBase list, bool outcome, string text) where T : IfThen, new()
		{
			T branch = Add(project, list, new T());
			FixedCondition condition = new FixedCondition();
			condition.Outcome = outcome;
			branch.Conditions.Add(condition);
			LogMessage message = Message(text, LogMessageType.Normal);
			branch.Childs.Add(message);
			project.RegisterAction(message);
			return branch;
		}

		[Fact]
		public void IfThenRunsTheFirstBranchWhoseConditionsHold()
		{
			BuildProject project = new BuildProject();
			ProjectActionList list = project.CreateActionList("Branches");

			If<IfThen>(project, list, true, "then");
			Else otherwise = Add(project, list, new Else());
			LogMessage elseMessage = Message("else", LogMessageType.Normal);
			otherwise.Childs.Add(elseMessage);
			project.RegisterAction(elseMessage);

			If<IfThen>(project, list, false, "then 2");
			If<ElseIf>(project, list, true, "else if 2");
			Else otherwise2 = Add(project, list, new Else());
			LogMessage elseMessage2 = Message("else 2", LogMessageType.Normal);
			otherwise2.Childs.Add(elseMessage2);
			project.RegisterAction(elseMessage2);

			If<IfThen>(project, list, false, "then 3");
			Else otherwise3 = Add(project, list, new Else());
			LogMessage elseMessage3 = Message("else 3", LogMessageType.Normal);
			otherwise3.Childs.Add(elseMessage3);
			project.RegisterAction(elseMessage3);

			RecordingSink sink = new RecordingSink();
			string output;
			Action result = RunLikeCommandLine(project, "Branches", sink, out output);

			Assert.Equal(ActionResult.Success, result.Result);
			Assert.Equal(new[] { "then", "else if 2", "else 3" },
				sink.Lines.Where(line => line.StartsWith("log ") && line.Contains(" Normal "))
					.Select(line => line.Substring(line.IndexOf(" Normal ") + 8)).ToArray());
			// An Else whose If was taken does not run at all.
			Assert.Equal(ActionResult.Unknown, otherwise.Result);
			Assert.Equal(ActionResult.Unknown, otherwise2.Result);
			Assert.Equal(ActionResult.Success, otherwise3.Result);
		}
	}
}
