using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// The main window opens a project given on the command line and runs its list through its
	/// Build command; the log panel shows the lines of the build, and the toolbar's search finds
	/// them; Refresh view shows the project's lists again. Needs a display (run under xvfb-run).
	/// </summary>
	[Collection("Licence")]
	public class MainWindowTests
	{
		[Fact]
		public void OpensAProjectBuildsItsListAndFindsTheTypedText()
		{
			BuildProject project = new BuildProject();
			ProjectActionList list = project.CreateActionList("Main");
			project.SetCurrentActionList(list);
			LogMessage message = new LogMessage();
			message.Message = "hello from the window";
			list.Add(message);
			project.RegisterAction(message);

			ActionResult result = ActionResult.Unknown;
			List<string> logLines = new List<string>();
			string openedFile = null;
			string found = null;
			bool buildStarted = false;
			string file = RunWindow(project, form =>
			{
				if (!buildStarted)
				{
					openedFile = form.Project.ProjectFileLocation;
					buildStarted = true;
					Invoke(form, "OnBuildClick", null, null);
					return false;
				}
				if (!form.Manager.IdleState || Field<System.Windows.Forms.Timer>(form, "refreshTimer").Enabled)
					return false;
				result = form.Manager.Status.GetSummary().Result;
				TreeList log = Field<TreeList>(form, "ActionTree");
				CollectTexts(log.Nodes, logLines);
				// The word is typed in the toolbar's search box and Return is pressed.
				BaseEdit search = (BaseEdit)((ToolStripControlHost)Links(Field<BarItem>(form, "searchEdit")).First()).Control;
				search.Focus();
				search.EditValue = "from the window";
				search.GetType().GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(search, new object[] { new KeyEventArgs(Keys.Return) });
				found = log.FocusedNode == null ? null : Convert.ToString(log.FocusedNode.GetValue(1));
				return true;
			});

			Assert.Equal(file, openedFile);
			Assert.Equal(ActionResult.Success, result);
			Assert.Contains(logLines, line => line.Contains("hello from the window"));
			Assert.Contains("hello from the window", found);
		}

		[Fact]
		public void RefreshViewShowsTheListsAgain()
		{
			BuildProject project = new BuildProject();
			project.CreateActionList("Main");
			project.SetCurrentActionList(project.CreateActionList("Second"));
			project.CreateActionList("Third");

			List<string> pages = new List<string>();
			string selected = null;
			RunWindow(project, form =>
			{
				// File > Refresh view, twice.
				ToolStripItem refresh = Links(Field<BarItem>(form, "reloadItem")).First();
				refresh.PerformClick();
				refresh.PerformClick();
				XtraTabControl tabs = Field<XtraTabControl>(form, "mainTabs");
				foreach (XtraTabPage page in tabs.TabPages)
					pages.Add(((ActionsDocument)page.Tag).ActionList.Name);
				selected = ((ActionsDocument)tabs.SelectedTabPage.Tag).ActionList.Name;
				return true;
			});

			Assert.Equal(new[] { "Main", "Second", "Third" }, pages);
			Assert.Equal("Second", selected);
		}

		[Fact]
		public void BuildWithNoListShownDoesNothing()
		{
			BuildProject project = new BuildProject();
			project.SetCurrentActionList(project.CreateActionList("Main"));

			Exception failure = null;
			RunWindow(project, form =>
			{
				// The only list's page is closed, as deleting the list does, and Build is pressed.
				XtraTabControl tabs = Field<XtraTabControl>(form, "mainTabs");
				tabs.TabPages.Remove(tabs.SelectedTabPage);
				try
				{
					Invoke(form, "OnBuildClick", null, null);
				}
				catch (TargetInvocationException e)
				{
					failure = e.InnerException;
				}
				return true;
			});

			Assert.Null(failure);
		}

		/// <summary>
		/// Saves the project and opens it in the main window with a fresh trial, choosing "Continue
		/// evaluation" when the licence gate asks; once the project is open, step is called on
		/// every tick of the window's message loop until it returns true, then the window closes.
		/// Returns the project file.
		/// </summary>
		private static string RunWindow(BuildProject project, Func<MainForm2, bool> step)
		{
			string folder = Path.Combine(Path.GetTempPath(), "wn-" + Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			string file = Path.Combine(folder, "window.hbproj");
			Assert.True(project.SaveProject(file));

			ComRegistryStore store = new ComRegistryStore();
			store.FilePath = Path.Combine(folder, "licence");
			ErrorReporter2.Manager = store;
			CommandLineOptions.Parse(new string[0]);
			CommandLineOptions.Instance.sourceDirectory = file;
			try
			{
				RunOnStaThread(() =>
				{
					MainForm2 form = new MainForm2();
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
						if (!form.Visible || form.Project == null)
							return;
						if (DateTime.Now > deadline || step(form))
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
			return file;
		}

		/// <summary>
		/// The toolbar and menu entries of a bar item.
		/// </summary>
		private static IEnumerable<ToolStripItem> Links(BarItem item)
		{
			return (IEnumerable<ToolStripItem>)typeof(BarItem).GetProperty("Shown", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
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
