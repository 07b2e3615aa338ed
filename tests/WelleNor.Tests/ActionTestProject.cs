using System;
using System.Collections.Generic;
using System.IO;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

using Action = WelleNor.Actions.Action;

namespace WelleNor.Tests
{
	/// <summary>
	/// A project built in code in a temporary folder of its own: it is saved as a project file,
	/// loaded back by BuildProject and one list is run as the command line runs it. The log
	/// lines of the build are kept, and the folder is deleted on Dispose.
	/// </summary>
	internal sealed class ActionTestProject : IDisposable
	{
		internal readonly string Folder;
		internal readonly BuildProject Project = new BuildProject();
		internal readonly ProjectActionList List;

		/// <summary>
		/// The project loaded back from its file by the last Run.
		/// </summary>
		internal BuildProject Loaded;

		/// <summary>
		/// The build of the last Run, and "ActionID level message" for each line it logged.
		/// </summary>
		internal BuildManager Manager;
		internal readonly List<string> Log = new List<string>();

		internal ActionTestProject()
		{
			Folder = Path.Combine(Path.GetTempPath(), "wn-" + Path.GetRandomFileName());
			Directory.CreateDirectory(Folder);
			List = Project.CreateActionList("Main");
		}

		/// <summary>
		/// The path of a file or folder in the project's folder, written with backslashes, as a
		/// project made on Windows has it.
		/// </summary>
		internal string WinPath(string relative)
		{
			return Folder + "\\" + relative.Replace('/', '\\');
		}

		/// <summary>
		/// The real path of a file or folder in the project's folder.
		/// </summary>
		internal string RealPath(string relative)
		{
			return Path.Combine(Folder, relative.Replace('\\', '/').Replace('/', Path.DirectorySeparatorChar));
		}

		internal T Add<T>(T action) where T : Action
		{
			List.Add(action);
			Project.RegisterAction(action);
			return action;
		}

		internal T AddChild<T>(ActionWithChildren parent, T action) where T : Action
		{
			parent.Childs.Add(action);
			Project.RegisterAction(action);
			return action;
		}

		/// <summary>
		/// Saves the project, loads the file into a new project and runs its list; gives the
		/// result of the build.
		/// </summary>
		internal ActionResult Run()
		{
			string file = Path.Combine(Folder, "test.hbproj");
			Project.SaveProject(file);
			Loaded = new BuildProject();
			Loaded.LoadProject(file);
			Log.Clear();
			Manager = Loaded.GetBuildManagerForActionList("Main");
			Manager.Events.Add(new Recorder(Log));
			Manager.Start();
			int waited = 0;
			while (!Manager.WaitForCompletion(1000))
			{
				waited++;
				Assert.True(waited < 120, "the build did not finish");
			}
			return Manager.Status.GetSummary().Result;
		}

		/// <summary>
		/// The action of the loaded project that has the ActionID of the given one.
		/// </summary>
		internal T After<T>(T action) where T : Action
		{
			return Assert.IsAssignableFrom<T>(Loaded.GetActionFromID(action.ActionID));
		}

		/// <summary>
		/// Runs the project and checks that the build succeeded; on failure the errors it logged
		/// are the message.
		/// </summary>
		internal void RunSucceeds()
		{
			ActionResult result = Run();
			Assert.True(result == ActionResult.Success, result + ": " + string.Join(Environment.NewLine, Log.FindAll(line => line.Contains(" Error "))));
		}

		/// <summary>
		/// True when the action logged a line of the level that contains the text.
		/// </summary>
		internal bool Logged(Action action, LogMessageType level, string text)
		{
			string start = action.ActionID + " " + level + " ";
			return Log.Exists(line => line.StartsWith(start, StringComparison.Ordinal) && line.Contains(text));
		}

		public void Dispose()
		{
			foreach (string path in Directory.GetFileSystemEntries(Folder, "*", SearchOption.AllDirectories))
				File.SetAttributes(path, FileAttributes.Normal);
			Directory.Delete(Folder, true);
		}

		private sealed class Recorder : IBuildEventSink
		{
			readonly List<string> lines;

			internal Recorder(List<string> lines)
			{
				this.lines = lines;
			}

			void Add(Action action, string message, LogMessageType messageType)
			{
				lock (lines)
				{
					lines.Add(action.ActionID + " " + messageType + " " + message);
				}
			}

			void IBuildEventSink.LogMessage(Action action, string message, LogMessageType messageType)
			{
				Add(action, message, messageType);
			}

			void IBuildEventSink.LogMessage(Action action, string message, SectionType sectionType, LogMessageType messageType)
			{
				Add(action, message, messageType);
			}

			void IBuildEventSink.SectionStarted(Action action, string title, SectionType sectionType)
			{
			}

			void IBuildEventSink.ActionStarted(Action action)
			{
			}

			void IBuildEventSink.ActionFinished(Action action)
			{
			}

			void IBuildEventSink.BuildStarted(BuildManager manager)
			{
			}

			void IBuildEventSink.BuildFinished(BuildManager manager)
			{
			}
		}
	}
}
