using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// The main window opens a project given on the command line and runs its list through its
	/// Build command; the log panel shows the lines of the build. Needs a display (run under
	/// xvfb-run).
	/// </summary>
	[Collection("Licence")]
	public class MainWindowTests
	{
		[Fact]
		public void OpensAProjectAndBuildsItsListThroughTheBuildCommand()
		{
			string folder = Path.Combine(Path.GetTempPath(), "wn-" + Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			string file = Path.Combine(folder, "window.hbproj");

			BuildProject project = new BuildProject();
			ProjectActionList list = project.CreateActionList("Main");
			project.SetCurrentActionList(list);
			LogMessage message = new LogMessage();
			message.Message = "hello from the window";
			list.Add(message);
			project.RegisterAction(message);
			Assert.True(project.SaveProject(file));

			// The trial record of this run goes to the test's folder; the licence gate's dialog is
			// closed with "Continue evaluation" when it shows.
			ComRegistryStore store = new ComRegistryStore();
			store.FilePath = Path.Combine(folder, "licence");
			ErrorReporter2.Manager = store;
			CommandLineOptions.Parse(new string[0]);
			CommandLineOptions.Instance.sourceDirectory = file;

			ActionResult result = ActionResult.Unknown;
			List<string> logLines = new List<string>();
			string openedFile = null;
			try
			{
				RunOnStaThread(() =>
				{
					MainForm2 form = new MainForm2();
					bool buildStarted = false;
					DateTime deadline = DateTime.Now.AddMinutes(2);
					System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
					timer.Interval = 200;
					timer.Tick += delegate
					{
						List<Form> openForms = new List<Form>();
						foreach (Form open in Application.OpenForms)
							openForms.Add(open);
						foreach (Form open in openForms)
						{
							if (open is RegisterRequest && open.AcceptButton != null)
								open.AcceptButton.PerformClick();
						}
						if (!form.Visible)
							return;
						if (!buildStarted && form.Project != null)
						{
							openedFile = form.Project.ProjectFileLocation;
							buildStarted = true;
							Invoke(form, "OnBuildClick", null, null);
						}
						else if (buildStarted && form.Manager != null && form.Manager.IdleState && !Field<System.Windows.Forms.Timer>(form, "refreshTimer").Enabled)
						{
							result = form.Manager.Status.GetSummary().Result;
							CollectTexts(Field<TreeList>(form, "ActionTree").Nodes, logLines);
							timer.Stop();
							form.Close();
						}
						else if (DateTime.Now > deadline)
						{
							timer.Stop();
							form.Close();
						}
					};
					timer.Start();
					Application.Run(form);
				});
			}
			finally
			{
				// The window is gone: later tests see no main window and no open project.
				ActionRegistry.Registrar = null;
				ActionRegistry.SetProject(null);
				ErrorReporter2.Manager = null;
				CommandLineOptions.Parse(new string[0]);
				Directory.Delete(folder, true);
			}

			Assert.Equal(file, openedFile);
			Assert.Equal(ActionResult.Success, result);
			Assert.Contains(logLines, line => line.Contains("hello from the window"));
		}

		/// <summary>
		/// The text of every node of the log tree (its second column).
		/// </summary>
		private static void CollectTexts(TreeListNodes nodes, List<string> texts)
		{
			foreach (TreeListNode node in nodes)
			{
				texts.Add(Convert.ToString(node.GetValue(1)));
				CollectTexts(node.Nodes, texts);
			}
		}

		private static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
		}

		private static void Invoke(object target, string name, params object[] args)
		{
			target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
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
	}
}
