using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// The variable, message and prompt actions, each project saved to its file, loaded back and
	/// run as the command line runs it. The prompts need a display (run under xvfb-run); the test
	/// answers their dialogs.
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

		/// <summary>
		/// Answers the dialogs the build shows on its own thread (there is no main window): the
		/// values prompt, the password prompt; the message box closes itself after its delay.
		/// </summary>
		[Fact]
		public void PromptsAndTheMessageBoxTakeTheAnswersOfTheirDialogs()
		{
			using (ActionTestProject test = new ActionTestProject())
			{
				test.Add(Set("name", "before"));
				test.Add(Set("flag", "True"));
				ShowMessageBox box = test.Add(new ShowMessageBox());
				box.messageText = "Go on, %name%?";
				box.messageCaption = "Question";
				box.messageButtons = MessageBoxButtons.YesNo;
				box.messageDefaultButton = MessageBoxDefaultButton.Button2;
				box.WaitBeforeDisplaying = true;
				box.customWaitOrDelayValue = "300";

				PromptForValues prompt = test.Add(new PromptForValues());
				prompt.PromptTitle = "Values for %name%";
				ActionVariable name = new ActionVariable();
				name.valueType = WelleNor.Actions.ValueType.Text;
				name.variableName = "Your name";
				name.valueDisplay = "name";
				prompt.items.Add(name);
				ActionVariable flag = new ActionVariable();
				flag.valueType = WelleNor.Actions.ValueType.CheckBox;
				flag.variableName = "Flag";
				flag.valueDisplay = "flag";
				prompt.items.Add(flag);

				PromptForPassword password = test.Add(new PromptForPassword());
				password.ValidateInput = true;
				test.Add(Message("%name% %flag% %" + box.ActionID + ".DialogResult% %" + password.ActionID + ".Password%"));

				// A second password prompt, cancelled: it needs a password, so the step fails.
				PromptForPassword cancelled = test.Add(new PromptForPassword());
				cancelled.CaptionText = "Cancel me";
				cancelled.IgnoreError = true;

				test.Add(new FlashWindow());
				PlaySound sound = test.Add(new PlaySound());
				sound.soundType = SoundType.FileName;
				sound.aliasOrFileName = "%name%.wav";
				SetBuildTitle title = test.Add(new SetBuildTitle());
				title.BuildTitle = "Build of %name%";

				List<string> titles = new List<string>();
				bool running = true;
				Thread answering = new Thread(() =>
				{
					while (running)
					{
						foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
						{
							// Only the dialogs of this build (other tests may show theirs meanwhile).
							bool ours = form is PromptForValuesForm || form is PasswordPromptForm || form.Text == "Question";
							if (!ours || titles.Contains(form.Text) || !form.Visible)
								continue;
							// The message box closes itself; the prompts wait for their answer.
							bool answered = form.Text == "Question";
							if (!answered)
								form.Invoke((MethodInvoker)delegate { answered = Answer(form); });
							if (answered)
								titles.Add(form.Text);
						}
						Thread.Sleep(50);
					}
				});
				answering.Start();
				TextWriter error = Console.Error;
				StringWriter output = new StringWriter();
				Console.SetError(output);
				ActionResult result;
				try
				{
					result = test.Run();
				}
				finally
				{
					Console.SetError(error);
					running = false;
					answering.Join();
				}

				Assert.Equal(ActionResult.Success, result);
				Assert.Equal(new[] { "Question", "Values for before", "Password:", "Cancel me" }, titles);
				Assert.Equal(new[] { "after False No secret" }, Messages(test));
				Assert.Equal(ActionResult.FailureIgnored, test.After(cancelled).Result);
				Assert.True(test.Logged(cancelled, LogMessageType.Error, "Operation cancelled by user"));
				Assert.True(test.Logged(title, LogMessageType.Normal, "Setting build title to Build of after"));
				// Without Windows the window flash and the sound are written out instead.
				Assert.Contains("flash window 0x0 3 times", output.ToString());
				Assert.Contains("play sound file \"after.wav\"", output.ToString());
			}
		}

		/// <summary>
		/// Fills in and closes the prompts of PromptsAndTheMessageBoxTakeTheAnswersOfTheirDialogs;
		/// false while the dialog is still being filled.
		/// </summary>
		private static bool Answer(Form form)
		{
			PromptForValuesForm values = form as PromptForValuesForm;
			if (values != null)
			{
				TextValuePage text = Find<TextValuePage>(values);
				if (text == null)
					return false;
				Assert.Equal("before", text.ValueEdit.Text);
				text.ValueEdit.Text = "after";
				DevExpress.XtraEditors.CheckEdit check = Find<DevExpress.XtraEditors.CheckEdit>(Find<CheckEditPanel>(values));
				Assert.True(check.Checked);
				check.Checked = false;
				values.AcceptButton.PerformClick();
			}
			PasswordPromptForm password = form as PasswordPromptForm;
			if (password != null && password.Text == "Cancel me")
			{
				password.CancelButton.PerformClick();
			}
			else if (password != null)
			{
				password.passwordTextBox.Text = "secret";
				password.confirmTextBox.Text = "secret";
				password.AcceptButton.PerformClick();
			}
			return true;
		}

		/// <summary>
		/// In the main window the build's dialogs show on the window's thread, owned by it.
		/// </summary>
		[Fact]
		public void PromptsShowTheirWindowsInTheMainWindow()
		{
			using (ActionTestProject test = new ActionTestProject())
			{
				test.Add(Set("name", "before"));
				ShowMessageBox box = test.Add(new ShowMessageBox());
				box.messageCaption = "From the build";
				box.messageButtons = MessageBoxButtons.OK;
				box.messageDefaultButton = MessageBoxDefaultButton.Button1;
				PromptForValues prompt = test.Add(new PromptForValues());
				prompt.PromptTitle = "Window values";
				ActionVariable name = new ActionVariable();
				name.valueType = WelleNor.Actions.ValueType.Text;
				name.variableName = "Your name";
				name.valueDisplay = "name";
				prompt.items.Add(name);
				test.Add(Message("name is %name%"));
				test.Project.SetCurrentActionList(test.List);
				string file = Path.Combine(test.Folder, "window.hbproj");
				Assert.True(test.Project.SaveProject(file));

				ComRegistryStore store = new ComRegistryStore();
				store.FilePath = Path.Combine(test.Folder, "licence");
				ErrorReporter2.Manager = store;
				CommandLineOptions.Parse(new string[0]);
				CommandLineOptions.Instance.sourceDirectory = file;

				List<string> owned = new List<string>();
				ActionResult result = ActionResult.Unknown;
				List<string> logLines = new List<string>();
				try
				{
					RunOnStaThread(() =>
					{
						MainForm2 window = new MainForm2();
						bool buildStarted = false;
						DateTime deadline = DateTime.Now.AddMinutes(2);
						System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
						timer.Interval = 200;
						timer.Tick += delegate
						{
							foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
							{
								if (open is RegisterRequest && open.AcceptButton != null)
									open.AcceptButton.PerformClick();
								if (open.Modal && open.Visible && !(open is RegisterRequest) && !owned.Contains(open.Text))
								{
									PromptForValuesForm values = open as PromptForValuesForm;
									TextValuePage text = values != null ? Find<TextValuePage>(values) : null;
									if (values != null && text == null)
										continue;
									owned.Add(open.Text + (open.Owner == window ? " in the window" : " elsewhere"));
									if (text != null)
										text.ValueEdit.Text = "typed";
									open.DialogResult = DialogResult.OK;
								}
							}
							if (!window.Visible)
								return;
							if (!buildStarted && window.Project != null)
							{
								buildStarted = true;
								typeof(MainForm2).GetMethod("OnBuildClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(window, new object[] { null, null });
							}
							else if (buildStarted && window.Manager != null && window.Manager.IdleState)
							{
								result = window.Manager.Status.GetSummary().Result;
								timer.Stop();
								window.Close();
							}
							else if (DateTime.Now > deadline)
							{
								timer.Stop();
								window.Close();
							}
						};
						timer.Start();
						Application.Run(window);
					});
				}
				finally
				{
					ErrorReporter2.Manager = null;
					CommandLineOptions.Parse(new string[0]);
				}

				Assert.Equal(ActionResult.Success, result);
				Assert.Equal(new[] { "From the build in the window", "Window values in the window" }, owned);
			}
		}

		/// <summary>
		/// Windows Forms needs a single-threaded apartment; a failure on that thread is rethrown
		/// here.
		/// </summary>
		private static void RunOnStaThread(System.Action body)
		{
			Exception failure = null;
			Thread thread = new Thread(() =>
			{
				try
				{
					body();
				}
				catch (Exception e)
				{
					failure = e;
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (failure != null)
				throw new Exception("failed on the UI thread", failure);
		}

		private static T Find<T>(Control parent) where T : Control
		{
			foreach (Control child in parent.Controls)
			{
				T found = child as T ?? Find<T>(child);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
