using System;
using System.Collections.Generic;
using System.Linq;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// The flow-control actions, each project saved to its file, loaded back and run as the
	/// command line runs it: branches and loops, the exits, error handling, and the waits.
	/// </summary>
	[Collection("Console")]
	public class FlowTests
	{
		private static LogMessage Message(string text)
		{
			LogMessage message = new LogMessage();
			message.Message = text;
			return message;
		}

		private static SetVariable Set(string name, string value)
		{
			SetVariable set = new SetVariable();
			set.VariableName = name;
			set.VariableValue = value;
			return set;
		}

		private static VariableComparison Compare(string name, ComparisonOperator comparison, string value)
		{
			VariableComparison condition = new VariableComparison();
			condition.variableName = name;
			condition.comparisonOperator = comparison;
			condition.compareValue = value;
			return condition;
		}

		/// <summary>
		/// The texts of the LogMessage lines of the last run, in order.
		/// </summary>
		private static List<string> Messages(ActionTestProject test)
		{
			return test.Log.Where(line => line.StartsWith("LogMessage", StringComparison.Ordinal))
				.Select(line => line.Substring(line.IndexOf(' ', line.IndexOf(' ') + 1) + 1)).ToList();
		}

		[Fact]
		public void BranchesLoopsAndExitsTakeTheirWay()
		{
			using (ActionTestProject test = new ActionTestProject())
			{
				ProjectActionList sub = test.Project.CreateActionList("Sub");

				// i = 1..5: 2 is skipped by Continue, 4 ends the loop by Break, the rest log.
				ForLoop loop = test.Add(new ForLoop());
				loop.VariableName = "i";
				loop.From = "1";
				loop.To = "5";
				IfThen skip = test.AddChild(loop, new IfThen());
				skip.Conditions.Add(Compare("i", ComparisonOperator.EqualTo, "2"));
				test.AddChild(skip, new Continue());
				ElseIf leave = test.AddChild(loop, new ElseIf());
				leave.Conditions.Add(Compare("i", ComparisonOperator.GreaterThanOrEqualTo, "4"));
				test.AddChild(leave, new Break());
				Else other = test.AddChild(loop, new Else());
				test.AddChild(other, Message("pass %i%"));

				// Runs while "done" is not set: once.
				WhileLoop repeat = test.Add(new WhileLoop());
				IsVariableNull notDone = new IsVariableNull();
				notDone.Variable_ID = "done";
				repeat.Conditions.Add(notDone);
				test.AddChild(repeat, Message("while"));
				test.AddChild(repeat, Set("done", "yes"));

				ActionGroup group = test.Add(new ActionGroup());
				group.Name = "group";
				test.AddChild(group, Message("in group"));
				test.AddChild(group, new ExitActionGroup());
				test.AddChild(group, Message("left out of the group"));
				IfThen ended = test.Add(new IfThen());
				HasActionEnded groupEnded = new HasActionEnded();
				groupEnded.xml = "group";
				ended.Conditions.Add(groupEnded);
				test.AddChild(ended, Message("group ended"));

				ExecuteActionList call = test.Add(new ExecuteActionList());
				call.ExecuteProjectAction = sub.ActionListID;
				sub.Add(Message("in sub"));
				sub.Add(new ReturnFromActionList());
				sub.Add(Message("left out of sub"));
				foreach (WelleNor.Actions.Action action in sub)
					test.Project.RegisterAction(action);

				test.Add(new WhiteSpace());
				test.Add(new Comment());
				StopBuild stop = test.Add(new StopBuild());
				stop.ExitCode = ActionResult.Failure;
				test.Add(Message("after stop"));

				Assert.Equal(ActionResult.Failure, test.Run());
				Assert.Equal(new[] { "pass 1", "pass 3", "while", "in group", "group ended", "in sub" }, Messages(test));
				Assert.Equal(ActionResult.Success, test.After(group).Result);
				Assert.Equal(ActionResult.Success, test.After(call).Result);
				Assert.Equal(ActionResult.Failure, test.After(stop).Result);
			}
		}

		[Fact]
		public void TryCatchesAThrownErrorAndRetryTriesAgain()
		{
			using (ActionTestProject test = new ActionTestProject())
			{
				Try guard = test.Add(new Try());
				ThrowException thrown = test.AddChild(guard, new ThrowException());
				thrown.ErrorMessage = "broken %where%";
				test.AddChild(guard, Message("left out of try"));
				Catch handler = test.AddChild(guard, new Catch());
				test.AddChild(handler, Message("caught"));
				Finally cleanup = test.AddChild(guard, new Finally());
				test.AddChild(cleanup, Message("finally"));

				// The first try sets "tried" and fails; the second passes.
				Retry retry = test.Add(new Retry());
				retry.MaxTriesValue = 3;
				IfThen first = test.AddChild(retry, new IfThen());
				IsVariableNull notTried = new IsVariableNull();
				notTried.Variable_ID = "tried";
				first.Conditions.Add(notTried);
				test.AddChild(first, Set("tried", "1"));
				test.AddChild(first, new ThrowException()).ErrorMessage = "first try";
				test.AddChild(retry, Message("tried"));

				Assert.Equal(ActionResult.Success, test.Run());
				Assert.Equal(new[] { "caught", "finally", "tried" }, Messages(test));
				Assert.True(test.Logged(thrown, LogMessageType.Error, "broken %where%"));
				Assert.Equal(ActionResult.Failure, test.After(thrown).Result);
				Assert.Same(test.After(thrown), test.After(guard).ExceptionAction);
				Assert.Equal(ActionResult.Success, test.After(retry).Result);
				Assert.True(test.Logged(retry, LogMessageType.Error, "Retry 1 failed"));
				Assert.False(test.Logged(retry, LogMessageType.Error, "Retry 2 failed"));
			}
		}

		[Fact]
		public void WaitGivesUpAfterItsTimeoutAndEmptyConditionsAreAnError()
		{
			using (ActionTestProject test = new ActionTestProject())
			{
				test.Add(Set("state", "busy"));
				Pause pause = test.Add(new Pause());
				pause.time = "50";
				// Waits until state is done, which it never is: it times out after 300 ms.
				Wait wait = test.Add(new Wait());
				wait.Conditions.Add(Compare("state", ComparisonOperator.EqualTo, "done"));
				wait.pollingInterval = "50";
				wait._useTimeOut = true;
				wait._timeOut = "300";
				wait.IgnoreError = true;
				// Waits until state is busy, which it already is: it ends at once.
				Wait ready = test.Add(new Wait());
				ready.Conditions.Add(Compare("state", ComparisonOperator.EqualTo, "busy"));
				ready.pollingInterval = "50";
				ready._useTimeOut = true;
				ready._timeOut = "300";
				IfThen nothing = test.Add(new IfThen());
				nothing.IgnoreError = true;
				test.AddChild(nothing, Message("never"));
				test.Add(Message("end"));

				DateTime start = DateTime.Now;
				Assert.Equal(ActionResult.Success, test.Run());
				Assert.True(DateTime.Now - start >= TimeSpan.FromMilliseconds(350));
				Assert.Equal(ActionResult.Success, test.After(pause).Result);
				Assert.Equal(ActionResult.FailureIgnored, test.After(wait).Result);
				Assert.False(test.After(wait).WaitSucceeded);
				Assert.Equal(ActionResult.Success, test.After(ready).Result);
				Assert.True(test.After(ready).WaitSucceeded);
				Assert.Equal(ActionResult.FailureIgnored, test.After(nothing).Result);
				Assert.True(test.Logged(nothing, LogMessageType.Error, "No match critera specified."));
				Assert.Equal(new[] { "end" }, Messages(test));
			}
		}
	}
}
