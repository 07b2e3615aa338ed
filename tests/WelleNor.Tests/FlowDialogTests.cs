using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

using Action = WelleNor.Actions.Action;

namespace WelleNor.Tests
{
	/// <summary>
	/// The windows of the flow-control and variable actions: their settings dialogs, and the
	/// prompts and message box of a build (without and with the main window). Needs a display (run
	/// under xvfb-run); the tests answer the dialogs. In the collection of the main-window tests,
	/// which set the same statics.
	/// </summary>
	[Collection("Licence")]
	public class FlowDialogTests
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

		/// <summary>
		/// The settings as saved, without the attributes that are empty (an editor gives "" where
		/// the action had null).
		/// </summary>
		private static string Saved(Action action)
		{
			XmlDocument document = new XmlDocument();
			XmlElement node = (XmlElement)document.AppendChild(document.CreateElement("action"));
			action.SaveSettings(node);
			foreach (XmlAttribute attribute in node.SelectNodes("//@*").Cast<XmlAttribute>().Where(a => a.Value == "").ToList())
				attribute.OwnerElement.RemoveAttribute(attribute.Name);
			return node.OuterXml;
		}

		/// <summary>
		/// The settings dialog of every action of the flow-control and variable groups shows the
		/// action's settings on its pages and, on OK, writes them back unchanged. Needs a display
		/// (run under xvfb-run). A main window (not shown) gives the pages their images, as when
		/// the dialog is opened from it.
		/// </summary>
		[Fact]
		public void EverySettingsDialogOfTheGroupWritesBackWhatItShows()
		{
			ForLoop loop = new ForLoop();
			loop.VariableName = "n";
			loop.From = "%first%";
			loop.To = "9";
			loop.Step = "2";
			Wait wait = new Wait();
			wait._useTimeOut = true;
			wait._timeOut = "1500";
			wait.failOnTimeout = false;
			wait.pollingInterval = "250";
			ShowMessageBox box = new ShowMessageBox();
			box.messageText = "text";
			box.messageCaption = "caption";
			box.WaitBeforeDisplaying = true;
			box.customWaitOrDelayValue = "900";
			GenerateRandomNumber random = new GenerateRandomNumber();
			random.ModeValue = RandomNumberGenerationMode.Double;
			random.MinimumValue = 3;
			random.MaximumValue = 30;
			GenerateGuid guid = new GenerateGuid();
			guid.Format = GuidFormat.DigitsWithDahsesAndParentheses;
			StopBuild stop = new StopBuild();
			stop.ExitCode = ActionResult.Success;
			ReturnFromActionList back = new ReturnFromActionList();
			back.ExitCode = ActionResult.Failure;
			LoadVariables load = new LoadVariables();
			load.filePath = "vars.xml";
			IsVariableNull isNull = new IsVariableNull();
			isNull.Variable_ID = "v";
			isNull.Expression = true;
			ListIterator list = new ListIterator();
			list.GetVariables().Reset();
			list.GetVariables().Add(new VariableSetting("x", null));
			list.columns.Add(new List<object> { "1", "2" });
			DefineLocalVariables locals = new DefineLocalVariables();
			locals.GetVariables().Add(new VariableSetting("a", "b"));
			HasActionEnded ended = new HasActionEnded();
			ended.xml = "target";
			Action[] actions =
			{
				new ActionGroup(), new IfThen(), new ElseIf(), new Else(), new Try(), new Retry(), new Continue(), back,
				new ThrowException(), new Comment(), wait, new Pause(), loop, new WhileLoop(), new Break(), new Catch(),
				new Finally(), stop, new ExecuteActionList(), new ExitActionGroup(), new WhiteSpace(),
				new SetVariable(), locals, new LogVariables(), new SaveVariables(), list, new VariableComparison(), random,
				new GetDateTime(), new LogMessage(), box, new PromptForValues(), new PromptForPassword(), new SetBuildTitle(),
				new FlashWindow(), new PlaySound(), isNull, load, guid, ended,
			};

			List<string> changed = new List<string>();
			Exception failure = null;
			Thread thread = new Thread(() =>
			{
				try
				{
					MainForm2 window = new MainForm2();
					BuildProject project = new BuildProject();
					ProjectActionList actionList = project.CreateActionList("Main");
					ActionRegistry.SetProject(project);
					LogMessage target = new LogMessage();
					target.Name = "target";
					actionList.Add(target);
					foreach (Action action in actions)
					{
						actionList.Add(action);
						project.RegisterAction(action);
						string before = Saved(action);
						using (ActionSettingsForm form = new ActionSettingsForm(action))
						{
							form.Shown += delegate { form.AcceptButton.PerformClick(); };
							Assert.Equal(DialogResult.OK, form.ShowDialog());
							form.SaveAllPages();
						}
						if (Saved(action) != before)
							changed.Add(before + " -> " + Saved(action));
					}
					window.Dispose();
					ActionRegistry.Registrar = null;
				}
				catch (Exception e)
				{
					failure = e;
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			Assert.Null(failure);
			Assert.Empty(changed);
		}

		/// <summary>
		/// Answers the dialogs the build shows on its own thread, as on the command line (no main
		/// window): the values prompt, the password prompt; the message box closes itself after its
		/// delay.
		/// </summary>
		[Fact]
		public void PromptsAndTheMessageBoxTakeTheAnswersOfTheirDialogs()
		{
			ActionRegistry.Registrar = null;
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
				password.CaptionText = "Password for %name%";
				test.Add(Message("%name% %flag% %" + box.ActionID + ".DialogResult% %" + password.ActionID + ".Password%"));

				// A second password prompt, typed in and then cancelled: the step fails.
				PromptForPassword cancelled = test.Add(new PromptForPassword());
				cancelled.CaptionText = "Cancel me";
				cancelled.IgnoreError = true;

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
				ActionResult result;
				try
				{
					result = test.Run();
				}
				finally
				{
					running = false;
					answering.Join();
				}

				Assert.Equal(ActionResult.Success, result);
				Assert.Equal(new[] { "Question", "Values for before", "Password for after", "Cancel me" }, titles);
				Assert.Equal("Password for %name%", test.After(password).CaptionText);
				Assert.Equal(new[] { "after False No secret" }, Messages(test));
				Assert.Equal(ActionResult.FailureIgnored, test.After(cancelled).Result);
				Assert.True(test.Logged(cancelled, LogMessageType.Error, "Operation cancelled by user"));
				Assert.Null(test.After(cancelled).Password);
				Assert.True(test.Logged(title, LogMessageType.Normal, "Setting build title to Build of after"));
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
				password.passwordTextBox.Text = "typed";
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
