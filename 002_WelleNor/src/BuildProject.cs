#region Using directives

using System;
using System.IO;
using System.Xml;
using System.Reflection;

using System.Collections.Generic;
using System.ComponentModel;

using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;

#endregion

namespace WelleNor
{
	/// <summary>
	/// Represents a project for executing a number of actions.
	/// </summary>
	[Category("Project Properties")]
	public sealed class BuildProject : IRecordSource, IImageSource
	{
		#region Fields
		/// <summary>
		/// Name of the entry point in the project script.
		/// </summary>
		internal const string DefaultEntryName = "Main";

		/// <summary>
		/// Extension of the file holding the build history.
		/// </summary>
		internal const string BuildHistoryExtension = ".buildhistory";

		/// <summary>
		/// Contains a scripting Assembly that the project might have compiled from its
		/// script.
		/// </summary>
		internal Assembly CompiledAssembly;

		/// <summary>
		/// An exception to report if the project script failed to compile.
		/// </summary>
		internal Exception CompileError;

		/// <summary>
		/// ID of the currently selected ActionList.
		/// </summary>
		internal string CurrentActionListId;

		/// <summary>
		/// Format value read from the project file; it must be positive.
		/// </summary>
		internal int ThreadCount;

		/// <summary>
		/// Represents settings that are common to all actions in the project.
		/// </summary>
		internal BuildProjectHandle OptionsData = new BuildProjectHandle();

		/// <summary>
		/// A copy of the project settings handed to the active build manager.
		/// </summary>
		BuildProjectHandle m_SessionOptions;

		/// <summary>
		/// The build manager that last received a copy of the settings.
		/// </summary>
		BuildManager m_SavedBuildManager;

		/// <summary>
		/// Unique identifier of this project.
		/// </summary>
		internal string ProjectIdentifier;

		/// <summary>
		/// True when the project has changes that were not saved.
		/// </summary>
		internal bool HasUnsavedChanges;

		/// <summary>
		/// Counts the actions that were recorded in this project.
		/// </summary>
		internal int ActionRegistrationCount;

		/// <summary>
		/// The script of the project.
		/// </summary>
		internal Script ProjectScript = new Script(StringTable.ReadString(1094));

		/// <summary>
		/// The name of this project.
		/// </summary>
		internal string ProjectName = string.Empty;

		/// <summary>
		/// The description of this project.
		/// </summary>
		internal string ProjectDescription = string.Empty;

		/// <summary>
		/// Paths of the references used when compiling the project script.
		/// </summary>
		internal List<string> ReferencePaths = new List<string>();

		/// <summary>
		/// Paths that are excluded from the project.
		/// </summary>
		internal List<string> ExcludedPaths = new List<string>();

		/// <summary>
		/// Represents the list of ActionLists in the current project.  ActionLists
		/// specify a branch of the tree of actions to execute.
		/// </summary>
		internal List<ProjectActionList> ActionLists = new List<ProjectActionList>();

		/// <summary>
		/// Represents the list of items stored in the build history file.
		/// </summary>
		internal List<BuildSettings> FileItems = new List<BuildSettings>();

		/// <summary>
		/// The items of the build history that the user unchecked in the history view; kept
		/// while the project is open.
		/// </summary>
		readonly List<BuildSettings> disabledFileItems = new List<BuildSettings>();

		/// <summary>
		/// The name of the action list whose actions are on the clipboard; null while none are.
		/// </summary>
		internal string ClipboardActionName;

		/// <summary>
		/// Represents the number of items whose files are kept.
		/// </summary>
		internal int RecentHistoryLimit = 10;

		/// <summary>
		/// The location of the project file on disk.
		/// </summary>
		internal string ProjectFileLocation = string.Empty;

		/// <summary>
		/// This dictionary represents a unique list of actions in the project,
		/// for quick reference.
		/// </summary>
		Dictionary<string, Actions.Action> ActionsDict = new Dictionary<string,Actions.Action>();

		/// <summary>
		/// This dictionary represents a unique table of all the internal
		/// names for actions in the project.
		///
		/// It is used to generate a unique id when an action is added to the
		/// project.
		/// </summary>
		Dictionary<string, int> actionTypeNames = new Dictionary<string, int>();
		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the BuildProject class.
		/// </summary>
		public BuildProject()
		{
		}

		/// <summary>
		/// Loads the user settings once for all projects.
		/// </summary>
		static BuildProject()
		{
			// Runs once per process, before the first BuildProject is used. A missing or broken
			// settings file is ignored, and the defaults stay in effect.
			LoadUserSettings();
		}

		/// <summary>
		/// Clears the compiled Assembly, so that it is built again on demand.
		/// </summary>
		internal void ResetCompiledState()
		{
			// Both fields are cleared together, because CompileAssembly compiles only while both
			// are null.
			CompiledAssembly = null;
			CompileError = null;

			GC.SuppressFinalize(AssemblyCompiler.Instance.loadedAssemblies);
			GC.SuppressFinalize(AssemblyLoader.Instance.AssemblyCache);
		}

		/// <summary>
		/// Compiles the project script into an assembly, unless this was done
		/// or failed before.
		/// </summary>
		internal Assembly CompileAssembly()
		{
			try
			{
				// A result is cached in both directions. After one success or one failure, the
				// script is not compiled again until ResetCompiledState clears both fields.
				if (CompiledAssembly == null && CompileError == null)
				{
					// Only C# and VB scripts are compiled. Any other language leaves
					// CompiledAssembly null, and the method returns null.
					if (ProjectScript.Language == ScriptLanguage.CSharp)
					{
						VariableResolver resolver = new VariableResolver();
						resolver.SetValue(StringTable.ReadString(245), ProjectScript.Code);
						resolver.SetValue(StringTable.ReadString(254), AssemblyCompiler.JoinLines(ReferencePaths));
						string source = resolver.Expand(AssemblyCompiler.Instance.projectScriptTemplate);

						CompiledAssembly = AssemblyCompiler.Instance.LoadAssembly(source, this, false, null);
					}
					else if (ProjectScript.Language == ScriptLanguage.VB)
					{
						VariableResolver resolver = new VariableResolver();
						resolver.SetValue(StringTable.ReadString(245), ProjectScript.Code);
						resolver.SetValue(StringTable.ReadString(254), AssemblyLoader.JoinLines(ReferencePaths));
						string source = resolver.Expand(AssemblyLoader.Instance.ProjectScriptTemplate);

						CompiledAssembly = AssemblyLoader.Instance.LoadAssembly(source, this, false, null);
					}
				}
			}
			catch (Exception ex)
			{
				// The failure is stored rather than thrown, and the original exception is kept as
				// the inner exception. Callers only see a null assembly.
				CompileError = new Exception(StringTable.ReadString(281), ex);
			}

			return CompiledAssembly;
		}

		/// <summary>
		/// Calls the entry point of the compiled project script, if there is one.
		/// </summary>
		/// <param name="bm">
		/// The working BuildManager.
		/// </param>
		internal void RunEntryPoint(BuildManager bm)
		{
			Assembly compiledAssembly = CompileAssembly();

			// When compilation failed, or the language is not compiled, the entry point is simply
			// not called.
			if (compiledAssembly != null)
			{
				MethodInfo mi = compiledAssembly.GetType(StringTable.ReadString(342)).GetMethod(StringTable.ReadString(359), BindingFlags.Static | BindingFlags.Public);
				object ret = mi.Invoke(null, new object[] {bm});
			}
		}

		/// <summary>
		/// Makes the given action list the current one.
		/// </summary>
		internal void SetCurrentActionList(ProjectActionList al)
		{
			CurrentActionListId = al.ActionListID;
		}

		/// <summary>
		/// Returns the current action list, set from the most recent call to
		/// SetCurrentActionList.
		///
		/// Returns null when there is no current ActionList for the project.
		/// </summary>
		internal ProjectActionList FindActionListById()
		{
			foreach (ProjectActionList al in ActionLists)
			{
				if (al.ActionListID == CurrentActionListId)
				{
					return al;
				}
			}

			return null;
		}

		/// <summary>
		/// Copies over the configuration of the project, not including settings
		/// pertaining to a particular file on disk.
		/// </summary>
		internal void CopyFrom(BuildProject src)
		{
			ProjectName = src.ProjectName;
			ProjectIdentifier = src.ProjectIdentifier;
			ProjectDescription = src.ProjectDescription;
			// Paths are appended to the current lists rather than replacing them.
			CommonHelpers.AddNonEmptyRange(ReferencePaths, src.ReferencePaths);
			CommonHelpers.AddNonEmptyRange(ExcludedPaths, src.ExcludedPaths);
			OptionsData = src.OptionsData;
			// The compiled state is taken over only together with the script, so the assembly
			// always matches the script it was built from.
			if (!ProjectScript.Equals(src))
			{
				ProjectScript.CopyFrom(src.ProjectScript);
				CompiledAssembly = src.CompiledAssembly;
				CompileError = src.CompileError;
			}
			RecentHistoryLimit = src.RecentHistoryLimit;
		}

		/// <summary>
		/// Returns an entirely new build project based on the settings
		/// in this one.
		/// </summary>
		internal BuildProject Clone()
		{
			BuildProject ret = new BuildProject();
			ret.CopyFrom(this);
			return ret;
		}

		/// <summary>
		/// Creates a new action list of the given type and adds it to the project.
		/// </summary>
		/// <param name="type">
		/// String indicating which kind of action list to make.
		/// </param>
		/// <returns>
		/// The new action list.
		/// </returns>
		internal ProjectActionList CreateActionList(string type)
		{
			ProjectActionList al = new ProjectActionList(type);

			al.ActionListID = CommonHelpers.NewId();

			ActionLists.Add(al);

			al.Project = this;

			return al;
		}
		#endregion
		#region Properties
		/// <summary>
		/// Returns or sets a name for this project.
		/// </summary>
		public string Name
		{
			get { return ProjectName; }
			set { ProjectName = value; }
		}

		/// <summary>
		/// Returns or sets a description of this project.
		/// </summary>
		public string Description
		{
			get { return ProjectDescription; }
			set { ProjectDescription = value; }
		}
		#endregion
		#region Public Methods and Properties
		/// <summary>
		/// Saves this project to a file on disk at the given location.
		/// </summary>
		/// <param name="filepath">
		/// The location of the file to save the project to.
		/// </param>
		public bool SaveProject(string filepath)
		{
			ProjectFileLocation = filepath;

			try
			{
				// An unnamed project takes the file name without its extension. Any exception from
				// the path is ignored, and the name is left as it was.
				if (CommonHelpers.IsNullOrEmpty(ProjectName))
				{
					ProjectName = Path.GetFileNameWithoutExtension(filepath);
				}
			}
			catch
			{
			}

			XmlDocument xml = new XmlDocument();

			// The XML is built before the file is opened. FileMode.Create truncates the file, so
			// building the XML first means an error while building it leaves the old file in
			// place.
			bool bRet = SaveProjectXml(xml);

			FileStream fs = new FileStream(filepath, FileMode.Create, FileAccess.Write, FileShare.Read);

			xml.Save(fs);

			fs.Close();

			return bRet;
		}

		/// <summary>
		/// Writes the build history items next to the project file.
		/// </summary>
		internal void AddToBuildHistory()
		{
			// If there is no project opened at all then don't store build history.
			if (CommonHelpers.IsNullOrEmpty(ProjectFileLocation))
			{
				return;
			}

			XmlDocument xml = new XmlDocument();
			AddToBuildHistory(xml);

			string file = ProjectFileLocation + StringTable.ReadString(368);

			FileStream fs = new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.Read);

			xml.Save(fs);

			fs.Close();
		}

		/// <summary>
		/// Fills the given document with the build history items.
		/// </summary>
		private void AddToBuildHistory(XmlDocument doc)
		{
			XmlNode root = doc.CreateElement(StringTable.ReadString(395));
			doc.AppendChild(root);

			CommonHelpers.WriteObjectList<BuildSettings>(root, FileItems, StringTable.ReadString(410));
		}

		/// <summary>
		/// Loads a project from the specified file.
		/// </summary>
		public void LoadProject(string filePath)
		{
			// The path is made absolute first, because the history file and the item files are
			// named from ProjectFileLocation.
			filePath = Path.GetFullPath(filePath);
			CommonHelpers.EnsureNotEmpty(filePath);

			ProjectFileLocation = filePath;

			XmlDocument xmldoc = new XmlDocument();

			xmldoc.Load(filePath);

			ReadProjectXml(xmldoc);

			LoadBuildHistory();
		}

		/// <summary>
		/// Loads a project from the specified stream.
		/// </summary>
		public void LoadProject(Stream st)
		{
			// Loading from a stream leaves ProjectFileLocation unchanged and does not read the
			// build history.
			XmlDocument xmldoc = new XmlDocument();

			xmldoc.Load(st);

			ReadProjectXml(xmldoc);
		}

		/// <summary>
		/// Loads data from the current build history file.
		/// </summary>
		internal void LoadBuildHistory()
		{
			try
			{
				string strBuildHistoryPath = ProjectFileLocation + StringTable.ReadString(368);

				// A missing or unreadable history file leaves FileItems as it is. Errors are
				// ignored.
				if (File.Exists(strBuildHistoryPath))
				{
					XmlDocument xmldoc = new XmlDocument();
					xmldoc.Load(strBuildHistoryPath);

					LoadBuildHistory(xmldoc);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Loads build history from the specified xml document.
		/// </summary>
		private void LoadBuildHistory(XmlDocument doc)
		{
			CommonHelpers.ReadObjectList<BuildSettings>(doc.DocumentElement, FileItems, StringTable.ReadString(410));
		}

		/// <summary>
		/// Returns the path to the file belonging to the given item.
		/// </summary>
		internal string GetActionFilePath(BuildSettings itm)
		{
			// Each item's file sits next to the project file. Its name is the project path, a
			// separator and the item's projectName.
			return ProjectFileLocation + StringTable.ReadString(435) + itm.projectName;
		}

		/// <summary>
		/// Removes the associated file for the given item.
		/// </summary>
		/// <param name="itm">
		/// The item describing which file to remove.
		/// </param>
		internal void DeleteActionFile(BuildSettings itm)
		{
			string filename = GetActionFilePath(itm);

			if (File.Exists(filename))
			{
				File.Delete(filename);
			}
		}

		/// <summary>
		/// Returns true if the associated file exists for the given item.
		/// </summary>
		/// <param name="itm">
		/// The item describing which file to test.
		/// </param>
		internal bool ActionFileExists(BuildSettings itm)
		{
			string filename = GetActionFilePath(itm);

			return File.Exists(filename);
		}

		/// <summary>
		/// Deletes the file of the given item and, if asked, removes the item
		/// from the list.
		/// </summary>
		/// <param name="itm">
		/// The item being removed.
		/// </param>
		/// <param name="bRemove">
		/// If true the item is also removed from the list.
		/// </param>
		internal void RemoveAction(BuildSettings itm, bool bRemove)
		{
			DeleteActionFile(itm);

			if (bRemove)
			{
				bool success = FileItems.Remove(itm);
			}
		}

		/// <summary>
		/// Whether the item of the build history is checked in the history view; items are checked
		/// until the user unchecks them.
		/// </summary>
		internal bool IsEnabled(BuildSettings itm)
		{
			return !disabledFileItems.Contains(itm);
		}

		/// <summary>
		/// Checks or unchecks the item of the build history.
		/// </summary>
		internal void SetEnabled(BuildSettings itm, bool enabled)
		{
			disabledFileItems.Remove(itm);
			if (!enabled)
				disabledFileItems.Add(itm);
		}

		/// <summary>
		/// Writes the build history after items of it were changed.
		/// </summary>
		internal void NotifyChanged()
		{
			AddToBuildHistory();
		}

		/// <summary>
		/// The action of the project with the given Name, or null.
		/// </summary>
		internal Actions.Action FindAction(string name)
		{
			foreach (ProjectActionList list in ActionLists)
			{
				foreach (Actions.Action action in list.EnumerateAllActions())
				{
					if (action.Name == name)
						return action;
				}
			}
			return null;
		}

		/// <summary>
		/// Replaces the %name% references in the text by the values the project, the user settings
		/// and the environment give them, as a build of the project would.
		/// </summary>
		internal string ExpandVariables(string text)
		{
			return BuildManager.CreateBuildManager(this).ExpandVariables(text);
		}

		/// <summary>
		/// Loads the user settings from the application data folder.
		/// </summary>
		internal static void LoadUserSettings()
		{
			try
			{
				string appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), StringTable.ReadString(438));

				string sFilename = Path.Combine(appData, StringTable.ReadString(461));

				// A missing file is not an error. Settings keep their defaults.
				if (!File.Exists(sFilename))
				{
					return;
				}
				XmlDocument doc = new XmlDocument();

				doc.Load(sFilename);

				LoadSettingsDocument(doc);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Loads the user settings from the given xml document.
		/// </summary>
		internal static void LoadSettingsDocument(XmlDocument doc)
		{
			ReadUserSettings(doc.DocumentElement);
		}

		/// <summary>
		/// Reads the user settings from the given node.
		/// </summary>
		private static void ReadUserSettings(XmlNode xn)
		{
			CommonHelpers.ReadObject(xn, ChannelRegistry.Instance.PrimaryChannel, StringTable.ReadString(488));
		}

		/// <summary>
		/// Writes the user settings to the given xml document.
		/// </summary>
		internal static bool PopulateSettingsDocument(XmlDocument doc)
		{
			XmlNode root = doc.CreateElement(StringTable.ReadString(395));
			doc.AppendChild(root);

			CommonHelpers.WriteObject(root, ChannelRegistry.Instance.PrimaryChannel, StringTable.ReadString(488));

			return true;
		}

		/// <summary>
		/// Writes the user settings to the application data folder.
		/// </summary>
		internal static bool WriteUserSettings()
		{
			string appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), StringTable.ReadString(438));

			string sFilename = Path.Combine(appData, StringTable.ReadString(461));

			XmlDocument xml = new XmlDocument();

			bool bRet = PopulateSettingsDocument(xml);

			// Unlike loading, writing does not catch errors. A missing folder or denied access
			// reaches the caller.
			FileStream fs = new FileStream(sFilename, FileMode.Create, FileAccess.Write, FileShare.Read);

			xml.Save(fs);

			fs.Close();

			return bRet;
		}

		/// <summary>
		/// Load the project from the given xml document.
		/// </summary>
		internal void ReadProjectXml(XmlDocument doc)
		{
			ReadProperties(doc.DocumentElement);
			ReadActionLists(doc.DocumentElement);
			ReadHistoryLimit(doc.DocumentElement);
			ReadOptions(doc.DocumentElement);
			CommonHelpers.ReadObject(doc.DocumentElement, ProjectScript, ProjectScript.FilePath);
		}

		/// <summary>
		/// Reads the attributes of the project.
		/// </summary>
		private void ReadProperties(XmlNode project)
		{
			ProjectIdentifier = CommonHelpers.GetAttribute(project, ProjectIdentifier, StringTable.ReadString(519));
			// A file without an identifier gets a new one, so ProjectIdentifier is never empty
			// after loading.
			if (CommonHelpers.IsNullOrEmpty(ProjectIdentifier))
			{
				ProjectIdentifier = CommonHelpers.NewId();
			}
			ProjectName = CommonHelpers.GetAttribute(project, ProjectName, StringTable.ReadString(524));
			ProjectDescription = CommonHelpers.GetCDataValue(project, StringTable.ReadString(533), ProjectDescription);
			CurrentActionListId = CommonHelpers.GetAttribute(project, CurrentActionListId, StringTable.ReadString(556));
			ThreadCount = CommonHelpers.GetAttribute(project, ThreadCount, StringTable.ReadString(595));
			// A value that is zero, negative or missing stops the load with SettingsLoadException.
			// WriteProperties always writes 1, so saved files pass this check.
			if (ThreadCount <= 0)
			{
				throw new SettingsLoadException(CommonHelpers.Format(StringTable.ReadString(632), new object[] { StringTable.ReadString(438) }));
			}
			ReadReferencePaths(project);
			ReadExcludedPaths(project);
		}

		/// <summary>
		/// Save the project to the given xml document.
		/// </summary>
		private bool SaveProjectXml(XmlDocument doc)
		{
			XmlNode project = doc.CreateElement(StringTable.ReadString(395));
			doc.AppendChild(project);

			WriteProperties(project);
			WriteActionLists(project);
			WriteHistoryLimit(project);
			CommonHelpers.WriteObject(project, OptionsData, StringTable.ReadString(715));
			CommonHelpers.WriteObject(project, ProjectScript, ProjectScript.FilePath);

			return true;
		}

		/// <summary>
		/// Writes the attributes of the project.
		/// </summary>
		private void WriteProperties(XmlNode project)
		{
			CommonHelpers.SetAttribute(project, ProjectIdentifier, StringTable.ReadString(519));
			CommonHelpers.SetAttribute(project, ProjectName, StringTable.ReadString(524));
			CommonHelpers.SetAttribute(project, CurrentActionListId, StringTable.ReadString(556));
			CommonHelpers.SetAttribute(project, 1, StringTable.ReadString(595));
			CommonHelpers.SetCDataChild(project, StringTable.ReadString(533), ProjectDescription);
			WriteReferencePaths(project);
			WriteExcludedPaths(project);
		}

		/// <summary>
		/// Writes the number of items whose files are kept.
		/// </summary>
		private void WriteHistoryLimit(XmlNode project)
		{
			project = CommonHelpers.SelectOrCreateChild(project, StringTable.ReadString(748));
			CommonHelpers.SetAttribute(project, RecentHistoryLimit, StringTable.ReadString(755));
		}

		/// <summary>
		/// Reads the number of items whose files are kept.
		/// </summary>
		private void ReadHistoryLimit(XmlNode project)
		{
			project = project.SelectSingleNode(StringTable.ReadString(748));
			// When the element is missing, the current limit is kept, which is 10 for a new
			// project.
			if (project != null)
			{
				RecentHistoryLimit = CommonHelpers.GetAttribute(project, RecentHistoryLimit, StringTable.ReadString(755));
			}
		}

		/// <summary>
		/// Writes the excluded paths.
		/// </summary>
		private void WriteExcludedPaths(XmlNode project)
		{
			CommonHelpers.SetXmlAttributes(project, ExcludedPaths, StringTable.ReadString(778), StringTable.ReadString(811));
		}

		/// <summary>
		/// Reads the excluded paths.
		/// </summary>
		private void ReadExcludedPaths(XmlNode project)
		{
			CommonHelpers.CollectXmlValues(project, ExcludedPaths, StringTable.ReadString(778), StringTable.ReadString(811));
			// The project is registered with ProjectSaver only after the excluded paths have been
			// read.
			ProjectSaver.Register(this);
		}

		/// <summary>
		/// Writes the reference paths.
		/// </summary>
		private void WriteReferencePaths(XmlNode project)
		{
			CommonHelpers.SetXmlAttributes(project, ReferencePaths, StringTable.ReadString(840), StringTable.ReadString(873));
		}

		/// <summary>
		/// Reads the reference paths.
		/// </summary>
		private void ReadReferencePaths(XmlNode project)
		{
			CommonHelpers.CollectXmlValues(project, ReferencePaths, StringTable.ReadString(840), StringTable.ReadString(873));
		}

		/// <summary>
		/// Reads the settings that are common to all actions in the project.
		/// </summary>
		private void ReadOptions(XmlNode project)
		{
			// A fresh handle is created on every load, so options from an earlier load are not
			// mixed in.
			OptionsData = new BuildProjectHandle();
			CommonHelpers.ReadObject(project, OptionsData, StringTable.ReadString(715));
		}

		/// <summary>
		/// Writes the action lists.
		/// </summary>
		private void WriteActionLists(XmlNode project)
		{
			CommonHelpers.WriteObjectList<ProjectActionList>(project, ActionLists, StringTable.ReadString(904));
		}

		/// <summary>
		/// Reads the action lists and records their actions in the project.
		/// Actions without a usable ID get a new one.
		/// </summary>
		private void ReadActionLists(XmlNode project)
		{
			XmlNode lists = project.SelectSingleNode(StringTable.ReadString(904));
			// Each list gets this project as its owner while it is read, before its actions are
			// recorded.
			CommonHelpers.ReadObjectList<ProjectActionList>(lists, ActionLists, new CommonHelpers.ItemAction<ProjectActionList>(AttachActionList));

			foreach (ProjectActionList al in ActionLists)
			{
				foreach (Actions.Action action in al)
				{
					// An empty id, or the reserved placeholder value, gets a fresh id. Any other
					// id is kept and only recorded, so references to it stay valid after loading.
					if (CommonHelpers.IsNullOrEmpty(action.ActionID) || action.ActionID == StringTable.ReadString(927))
					{
						RegisterAction(action);
					}
					else
					{
						UnregisterAction(action);
					}
				}
			}
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Returns the file on disk containing this project.
		/// </summary>
		public string ProjectFilePath { get { return ProjectFileLocation; } }

		/// <summary>
		/// Returns a directory for the file on disk containing this project.
		/// </summary>
		public string ProjectDirectory
		{
			get
			{
				// An unsaved project gives an empty string rather than a path.
				if (CommonHelpers.IsNullOrEmpty(ProjectFileLocation))
				{
					return "";
				}
				return Path.GetDirectoryName(ProjectFileLocation);
			}
		}

		/// <summary>
		/// Returns just the name portion of whatever filepath was used to save the project last.
		/// </summary>
		public string ProjectFileName
		{
			get
			{
				if (CommonHelpers.IsNullOrEmpty(ProjectFileLocation))
				{
					return "";
				}
				return Path.GetFileName(ProjectFileLocation);
			}
		}

		/// <summary>
		/// Gets the unique identifier of this project.
		/// </summary>
		public String ProjectID
		{
			get { return ProjectIdentifier; }
		}

		/// <summary>
		/// True when the active build manager is not the main one and does not
		/// execute this project as its child project.
		/// </summary>
		[Help]
		public bool ExecutingAsChildProject
		{
			get
			{
				// True only when a manager other than the main one is active and that manager's
				// child project is not this project.
				return (ActionRegistry.ActiveManager != ActionRegistry.BuildManagerInstance &&
					ActionRegistry.ActiveManager.childProjectActions != this);
			}
		}
		#endregion

		#region ActionList Operations

		/// <summary>
		/// Instantiates a new action of the given type, adds it to this project,
		/// and returns a reference to the new action for convenience.
		/// </summary>
		internal Actions.Action AllocateAction(Type actionType)
		{
			// Gives null when the type does not derive from Action.
			Actions.Action ret = Activator.CreateInstance(actionType) as Actions.Action;

			AddActionToProject(ret);

			return ret;
		}

		/// <summary>
		/// Adds the action to this project.
		/// </summary>
		/// <param name="action">
		/// The action to add to this project.
		/// </param>
		private void AddActionToProject(Actions.Action action)
		{
			RegisterAction(action);

			// The action gets its id before OnAddedToProject runs, so the callback can already use
			// it.
			action.OnAddedToProject();
		}

		/// <summary>
		/// Adds a list of actions to this project.
		/// </summary>
		internal void AddActions(IEnumerable<Actions.Action> actions)
		{
			// Each action is given a fresh id, and any id it had before is replaced.
			foreach (Actions.Action action in actions)
				RegisterAction(action);
		}

		/// <summary>
		/// Creates an action of the given type.
		/// </summary>
		internal T AllocateAction<T>() where T : Actions.Action, new()
		{
			Actions.Action ret = new T();

			AddActionToProject(ret);

			return (T)ret;
		}

		/// <summary>
		/// Gives the action and its children a unique id and records them
		/// in the project.
		/// </summary>
		/// <param name="action">
		/// The Action to add to the project.
		/// </param>
		internal void RegisterAction(Actions.Action action)
		{
			action.Project = this;

			string id = action.GetActionTypeName();

			int next = 1;

			if (!actionTypeNames.TryGetValue(id, out next))
			{
				next = 1;
			}

			// The counter holds how many actions of this type were already recorded. For example,
			// the first "Copy" action gets "Copy1", and the counter then becomes 1. The next one
			// tries "Copy1", finds it taken and takes "Copy2".
			string idName = id + next.ToString();

			/// If the id is already in the list.
			while (ActionsDict.ContainsKey(idName))
			{
				next++;

				idName = id + next.ToString();
			}

			action.ActionID = idName;

			// The action is recorded before its children, so a child never takes the parent's id.
			IndexAction(id, idName, action);

			Actions.ActionWithChildren awc = action as Actions.ActionWithChildren;

			if (awc != null)
			{
				if (awc.HasChildren)
				{
					// Children are registered recursively, so every descendant gets its own fresh
					// id.
					foreach (Actions.Action child in awc.Childs)
						RegisterAction(child);
				}
			}
		}

		/// <summary>
		/// Records the action and its children in the lookup lists of the project,
		/// keeping their ids.
		/// </summary>
		/// <param name="action">
		/// The action to be recorded.
		/// </param>
		internal void UnregisterAction(Actions.Action action)
		{
			IndexAction(action.GetActionTypeName(), action.ActionID, action);

			Actions.ActionWithChildren awc = action as Actions.ActionWithChildren;

			if (awc != null)
			{
				if (awc.HasChildren)
				{
					// A child without a usable id gets a new one, as a top-level action does.
					foreach (Actions.Action child in awc.Childs)
					{
						if (CommonHelpers.IsNullOrEmpty(child.ActionID) || child.ActionID == StringTable.ReadString(927))
							RegisterAction(child);
						else
							UnregisterAction(child);
					}
				}
			}
		}

		/// <summary>
		/// Records the action in the lookup lists of the project.
		/// </summary>
		/// <param name="types">The internal id named used for counting.</param>
		/// <param name="id">The id of the action.</param>
		/// <param name="action">The action being recorded.</param>
		internal void IndexAction(string types, string id, Actions.Action action)
		{
			/// Keeps track of all the actions in the project
			ActionRegistrationCount++;

			// A duplicate id replaces the earlier entry, so lookups by id return the action
			// recorded last.
			ActionsDict[id] = action;

			/// Create or increment a counter for the type of the action.
			int next = 0;

			if (!actionTypeNames.TryGetValue(types, out next))
			{
				next = 0;
			}

			// The counter goes up once for every recorded action of this type, whether its id was
			// new or kept. RegisterAction uses it as the first number to try.
			next++;

			actionTypeNames[types] = next;
		}

		/// <summary>
		/// Returns the result of the action with the given id, or null if there
		/// is no such action.
		/// </summary>
		internal string GetActionResult(string id)
		{
			Actions.Action action = GetActionFromID(id);

			if (action != null)
			{
				return action.GetResult();
			}

			return null;
		}

		/// <summary>
		/// Gets the build manager associated with the action list with the given name.
		/// </summary>
		public BuildManager GetBuildManagerForActionList(string nameOrID)
		{
			ProjectActionList ret = GetActionListFromNameOrID(nameOrID);

			// An unknown name or id throws instead of returning null.
			if (ret == null)
				throw new Exception(CommonHelpers.Format(StringTable.ReadString(930), new object[] { nameOrID }));

			return GetBuildManagerForActionList(ret);
		}


		/// <summary>
		/// Returns a build manager associated with a given action list.
		/// </summary>
		public BuildManager GetBuildManagerForActionList(ProjectActionList al)
		{
			// Every action is initialized on the calling thread before the manager is created.
			CallOnMainThreadToInitializeActions();

			BuildManager bm = BuildManager.CreateBuildManager(this);

			// Each call allocates and registers a new ExecuteActionList in the project, so a new
			// action id is used up every time.
			ExecuteActionList eal = AllocateAction<ExecuteActionList>();

			eal.ExecuteProjectAction = al.ActionListID;
			eal.ExecuteProjectActionName = al.Name;
			eal.Name = al.Name;

			bm.RootAction = eal;

			bm.Prepare(eal.GetResult());

			return bm;
		}

		/// <summary>
		/// Calls Initialize on each Action in this project.
		/// </summary>
		void CallOnMainThreadToInitializeActions()
		{
			foreach (ProjectActionList al in ActionLists)
			{
				foreach (Actions.Action action in al)
				{
					action.Initialize();
				}
			}
		}
		
		/// <summary>
		/// An rapid accessor to an ActionList by its name.
		/// </summary>
		/// <param name="name">Name of the action to return.</param>
		/// <returns>A reference to the requested ActionList.</returns>
		public ProjectActionList GetActionListFromName(string name)
		{
			foreach (ProjectActionList actionList in ActionLists)
			{
				if (actionList.Name == name)
				{
					return actionList;
				}
			}

			return null;
		}

		/// <summary>
		/// An rapid accessor to an ActionList by its id.
		/// </summary>
		/// <param name="id">Name of the action to return.</param>
		/// <returns>A reference to the requested ActionList.</returns>
		public ProjectActionList GetActionListFromID(string id)
		{
			foreach (ProjectActionList actionList in ActionLists)
			{
				if (actionList.ActionListID == id)
				{
					return actionList;
				}
			}

			return null;
		}

		/// <summary>
		/// An rapid accessor to an Action list by its name or its id.
		/// </summary>
		/// <param name="nameOrID">The name or ID of the ActionList to return</param>
		/// <returns>A reference to the requested ActionList.</returns>
		public ProjectActionList GetActionListFromNameOrID(string nameOrID)
		{
			foreach (ProjectActionList actionList in ActionLists)
			{
				// The first list matching either the id or the name wins. The id is not preferred
				// over the name.
				if (actionList.ActionListID == nameOrID || actionList.Name == nameOrID)
				{
					return actionList;
				}
			}

			return null;
		}

		/// <summary>
		/// An rapid accessor to an Action by its id.
		/// </summary>
		/// <param name="id">The id of the action to return</param>
		/// <returns>A reference to the requested Action</returns>
		public Actions.Action GetActionFromID(string id)
		{
			// Checked first because Dictionary.TryGetValue throws on a null key.
			if (id == null)
				return null;
			Actions.Action action;

			ActionsDict.TryGetValue(id, out action);

			return action;
		}

		/// <summary>
		/// Yields all the actions in the project that are of the given type.
		/// </summary>
		/// <param name="actionType">The type which defines which classes to return.</param>
		public IEnumerable<Actions.Action> GetActionsOfType(Type actionType)
		{
			foreach (ProjectActionList actionList in ActionLists)
			{
				foreach(Actions.Action action in actionList.EnumerateAllActions())
				{
					// Subclasses of the given type are included.
					if (actionType.IsAssignableFrom(action.GetType()))
						yield return action;
				}
			}
		}

		/// <summary>
		/// Sets this project as the owner of the given action list.
		/// </summary>
		private void AttachActionList(ProjectActionList al)
		{
			al.Project = this;
		}
		#endregion

		#region Variable and Token Operations
		private void RegisterByMethod(List<Tuple<string, string>> ret, IRecordSource source)
		{
			string cnName = source.GetTitle();

			long parsedNumber;

			foreach (VariableSetting ad in VariableCatalog.GetVariables(source, false))
			{
				// An exception on one variable skips only that variable. The rest of the source is
				// still collected.
				try
				{
					// Only string-typed variables take part. Values that resolve to null or empty,
					// or that parse as a long, are skipped, so numbers are never replaced inside
					// text.
					if (ad.ValueType != VariableType.String)
						continue;

					object ovarvalue = ad.ReadValue(source, null);

					ovarvalue = ActionRegistry.ActiveManager.ResolveReference(ovarvalue);

					if (ovarvalue == null)
						continue;

					string varvalue = ovarvalue as string;

					if (CommonHelpers.IsNullOrEmpty(varvalue))
						continue;

					if (long.TryParse(varvalue, out parsedNumber))
						continue;

					// The key is the source title, a separator and the variable name.
					ret.Add(new Tuple<string, string>(cnName + StringTable.ReadString(435) + ad.Name, varvalue));
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Performs the checks and operations for one specific variable on the incoming string.
		/// </summary>
		/// <param name="line">
		/// The current string being decoded.
		/// </param>
		/// <param name="tup">
		/// One specific tuple being decoded, matching a value with a variable name.  When the
		/// method produces a valid output for a key, its value is replaced.
		/// </param>
		/// <returns>
		/// True if the tuple successfully replaced its variable within the string.
		/// </returns>
		internal bool TryExpandToken(string line, Tuple<string, string> tup, out string result)
		{
			result = line;

			if (line.IndexOf(tup.Item1) < 0)
				return false;

			// Replaces every occurrence of the key, not just the first, and wraps the value in the
			// same delimiter on both sides.
			result = line.Replace(tup.Item1, StringTable.ReadString(995) + tup.Item2 + StringTable.ReadString(995));

			return true;
		}

		/// <summary>
		/// Decodes the given string to contain all the project properties in place of placeholders.
		/// </summary>
		internal string ExpandMacros(string line)
		{
			try
			{
				// A null or empty line is returned unchanged. Any exception thrown during
				// expansion also returns the original line.
				if (CommonHelpers.IsNullOrEmpty(line))
					return line;

				List<Tuple<string, string>> local = new List<Tuple<string, string>>();

				// Dynamic variables are cleared before the sources are read, so every call builds
				// its key table from the current values.
				ActionRegistry.Registrar.ClearDynamicVariables();

				RegisterByMethod(local, this);
				RegisterByMethod(local, ChannelRegistry.Instance);
				RegisterByMethod(local, EnvironmentConfig.Instance);
				RegisterByMethod(local, BuildManager.Default);

				// Longer keys come first, so that a key is not replaced
				// by a shorter key that it contains.
				local.Sort(delegate(Tuple<string, string> a, Tuple<string, string> b)
				{
					// Sorts by descending key length, so a key that contains a shorter key is
					// replaced first. For example "Build.Path" is tried before "Path".
					return b.Item1.Length - a.Item1.Length;
				});


				string ret = line;

				bool repeat;

				// Each pass applies only the first key that matches and then starts again from the
				// longest key. Text brought in by a value can therefore be expanded by a later
				// pass. The loop ends only when no key is found in the line.
				do
				{
					repeat = false;

					foreach (Tuple<string, string> tup in local)
					{
						string result;

						if (TryExpandToken(ret, tup, out result))
						{
							repeat = true;

							ret = result;

							break;
						}
					}

				} while (repeat);

				return ret;

			}
			catch
			{
			}

			return line;
		}

		/// <summary>
		/// Inserts the item at the beginning of the list and deletes the files
		/// of the items beyond RecentHistoryLimit.
		/// </summary>
		internal void InsertFileItem(BuildSettings current)
		{
			// The newest item is kept at index 0. Items from index RecentHistoryLimit on lose
			// their files but stay in the list. For example, with a limit of 10 and 12 items, the
			// files of items 10 and 11 are deleted.
			FileItems.Insert(0, current);

			/// Skip the newest RecentHistoryLimit items.
			int index = RecentHistoryLimit;

			/// Delete the files of any items in excess of the limit.
			while (index < FileItems.Count)
			{
				string file = GetActionFilePath(FileItems[index]);

				if (File.Exists(file))
				{
					File.Delete(file);
				}

				index++;
			}
		}
		#endregion

		#region Settings
		/// <summary>
		/// Hands a copy of the project settings to the active build manager,
		/// unless that manager already received one.
		/// </summary>
		internal void EnsureScriptHost()
		{
			// Each build manager gets its own copy only once. Later calls by the same manager keep
			// its copy and any changes made to it.
			if (ActionRegistry.ActiveManager == m_SavedBuildManager)
				return;

			m_SessionOptions = CommonHelpers.Clone<BuildProjectHandle>(OptionsData);
			ActionRegistry.ActiveManager.RegisterSettings(StringTable.ReadString(998), m_SessionOptions);
			m_SavedBuildManager = ActionRegistry.ActiveManager;
		}
		#endregion

		#region IRecordSource Members

		/// <summary>
		/// Settings that are specific to this project.
		/// </summary>
		BuildProjectHandle IRecordSource.GetRecord()
		{
			// Non-primary channels see the session copy, so changes made during a build do not
			// reach the saved options.
			if (!ChannelSelector.IsPrimary())
				return m_SessionOptions;

			return OptionsData;
		}

		PriorityLevel IRecordSource.GetSummary()
		{
			return PriorityLevel.Unset;
		}

		string IRecordSource.GetName()
		{
			return StringTable.ReadString(1033);
		}

		string IRecordSource.GetDescription()
		{
			return StringTable.ReadString(395);
		}

		string IRecordSource.GetTitle()
		{
			return StringTable.ReadString(395);
		}
		#endregion

		#region IImageSource Members

		/// <summary>
		/// Returns an image corresponding to this build project.
		/// </summary>
		System.Drawing.Image IImageSource.GetImage()
		{
			return Properties.Resources.Project;
		}

		/// <summary>
		/// Returns the name of the type of this build project.
		/// </summary>
		string IImageSource.GetLabel()
		{
			return GetType().FullName;
		}
		#endregion
	}
}
