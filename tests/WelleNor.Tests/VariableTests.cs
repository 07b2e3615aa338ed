using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// The variable and message actions, each project saved to its file, loaded back and run as
	/// the command line runs it (their dialogs are in FlowDialogTests).
	/// </summary>
	[Collection("Console")]
	public class VariableTests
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

		private static List<string> Messages(ActionTestProject test)
		{
			return test.Log.Where(line => line.StartsWith("LogMessage", StringComparison.Ordinal))
				.Select(line => line.Substring(line.IndexOf(' ', line.IndexOf(' ') + 1) + 1)).ToList();
		}

		[Fact]
		public void VariablesAreSetScopedSavedAndLoadedBack()
		{
			using (ActionTestProject test = new ActionTestProject())
			{
				test.Add(Set("name", "first"));
				// The local variables of a group end with it; inside, "name" is the local one.
				ActionGroup group = test.Add(new ActionGroup());
				DefineLocalVariables locals = test.AddChild(group, new DefineLocalVariables());
				locals.GetVariables().Add(new VariableSetting("name", "local"));
				locals.GetVariables().Add(new VariableSetting("only", "inside"));
				test.AddChild(group, Set("only", "changed"));
				test.AddChild(group, Message("%name% %only%"));
				test.Add(Message("%name% %only%"));

				SaveVariables save = test.Add(new SaveVariables());
				save.filePath = test.RealPath("saved.xml");
				save.variableNames.Add("name");
				save.variableNames.Add("missing");
				test.Add(Set("name", "second"));
				LoadVariables load = test.Add(new LoadVariables());
				load.filePath = "%folder%/saved.xml";
				test.Add(Message("%name%"));
				LogVariables logged = test.Add(new LogVariables());
				logged.loggedVariables.Add("name");
				logged.loggedVariables.Add("missing");

				IfThen isNull = test.Add(new IfThen());
				IsVariableNull missing = new IsVariableNull();
				missing.Variable_ID = "missing";
				isNull.Conditions.Add(missing);
				test.AddChild(isNull, Message("missing is null"));
				LoadVariables noFile = test.Add(new LoadVariables());
				noFile.IgnoreError = true;

				test.Project.OptionsData.Add(new VariableSetting("folder", test.Folder));
				Assert.Equal(ActionResult.Success, test.Run());
				Assert.Equal(new[] { "local changed", "first %only%", "first", "missing is null" }, Messages(test));
				Assert.Contains("<Variable name=\"name\" value=\"first\" />", File.ReadAllText(test.RealPath("saved.xml")));
				Assert.Equal(2, test.Log.Count(line => line.StartsWith(logged.ActionID + " Normal ", StringComparison.Ordinal)));
				// The declared value stays as it was for the next run.
				Assert.Equal("local", test.After(locals).GetVariables().Find("name").Value);
				// A Load Variables without a file is an error of its settings.
				Assert.Equal(ActionResult.FailureIgnored, test.After(noFile).Result);
				Assert.True(test.Logged(noFile, LogMessageType.Error, "Filepath was not set"));
			}
		}

		[Fact]
		public void IteratorsAndGeneratorsSetTheirValues()
		{
			using (ActionTestProject test = new ActionTestProject())
			{
				ListIterator list = test.Add(new ListIterator());
				list.GetVariables().Reset();
				list.GetVariables().Add(new VariableSetting("color", null));
				list.GetVariables().Add(new VariableSetting("size", null));
				list.columns.Add(new List<object> { "red", "blue", "green" });
				list.columns.Add(new List<object> { "S", "M" });
				test.AddChild(list, Message("%color%/%size%"));

				test.Add(Set("letters", "ab"));
				IterateOverVariables letters = test.Add(new IterateOverVariables());
				letters.GetVariables().Reset();
				letters.GetVariables().Add(new VariableSetting("letter", "%letters%"));
				test.AddChild(letters, Message("letter %letter%"));

				GenerateRandomNumber random = test.Add(new GenerateRandomNumber());
				random.MinimumValue = 7;
				random.MaximumValue = 8;
				GenerateGuid guid = test.Add(new GenerateGuid());
				guid.Format = GuidFormat.DigitsOnly;
				GetDateTime now = test.Add(new GetDateTime());
				IfThen compare = test.Add(new IfThen());
				VariableComparison seven = new VariableComparison();
				seven.variableName = random.ActionID + ".RandomNumber";
				seven.comparisonOperator = ComparisonOperator.LessThan;
				seven.compareValue = "8";
				compare.Conditions.Add(seven);
				test.AddChild(compare, Message("random %" + random.ActionID + ".RandomNumber% guid %" + guid.ActionID + ".Guid%"));

				DateTime before = DateTime.Now;
				Assert.Equal(ActionResult.Success, test.Run());
				List<string> messages = Messages(test);
				Assert.Equal(new[] { "red/S", "blue/M", "green/", "letter a", "letter b" }, messages.Take(5));
				Assert.Matches("^random 7 guid [0-9a-f]{32}$", messages[5]);
				Assert.Equal(test.After(guid).Guid, messages[5].Substring(messages[5].Length - 32));
				Assert.InRange(test.After(now).DateTime, before, DateTime.Now);
			}
		}
	}
}
