using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

using Image = System.Drawing.Image;

namespace WelleNor.Actions {
	/// <summary>
	/// Action that checks if a process exists
	/// </summary>
	public sealed class ProcessExists : ConditionAction {

		/// <summary>
		/// Holds the process id, name or file name
		/// </summary>
		internal string ProcessIdentifier;

		/// <summary>
		/// Holds the way the process is looked up
		/// </summary>
		internal ProcessFindMode FindMode;

		/// <summary>
		/// Default constructor
		/// </summary>
		public ProcessExists() {}

		/// <summary>
		/// Gets the name of the action
		/// </summary>
		/// <returns></returns>
		internal override string GetDisplayName() {
			return "Check Process";
		}

		/// <summary>
		/// Gets the image when you select an action in the list
		/// </summary>
		/// <returns></returns>
		internal override Image GetIcon() { return WelleNor.Properties.Resources.bullet_wrench;}

		/// <summary>
		/// Gets the summary of the action
		/// </summary>
		/// <returns></returns>
		internal override string GetDescription() {
			string format = "Check if the process with the id, name or filename \"{0}\" exists";
			return CommonHelpers.Format(format, new object[] {ProcessIdentifier});
		}

		/// <summary>
		/// Executes the action
		/// </summary>
		/// <returns></returns>
		internal override bool Execute() {
			// Variables are expanded before the id is parsed, so the id can come from a build
			// variable. The expanded text goes into a local, so the stored identifier is unchanged.
			string expandedIdentifier = RunningBuild.ExpandVariables(ProcessIdentifier);
			int ProcessId = 0;
			if(FindMode == WelleNor.Actions.ProcessFindMode.ByID) {
				try {
					ProcessId = RunningBuild.TryParseInt32(expandedIdentifier);
					Log("No errors" + ProcessId.ToString());
				} catch (Exception exc) {
					return Error("Cant convert input to int." + CommonHelpers.FlattenExceptionMessages(exc));
				}
			} else {
				expandedIdentifier = RunningBuild.ExpandVariables(expandedIdentifier);
				Log("No errors" + expandedIdentifier);
			}
			// Try to find the process
			Process foundProcess = null;
			// The first match wins. If several processes share a name or path fragment, which one
			// gets reported depends on the order the system lists them.
			foreach(Process processByIterator in Process.GetProcesses()) {
				if(FindMode == WelleNor.Actions.ProcessFindMode.ByID) {
					if(processByIterator.Id == ProcessId) {
						foundProcess = processByIterator; break;
					}
				} else if(FindMode == WelleNor.Actions.ProcessFindMode.ByName) {
					// The name comparison is exact and case-sensitive, and ProcessName has no
					// ".exe" extension. Under Mono the name is read from the running process, so
					// one that has ended since the list was taken throws; it is skipped.
					try {
						if(processByIterator.ProcessName == expandedIdentifier) {
							foundProcess = processByIterator; break;
						}
					} catch (InvalidOperationException) {}
				} else if(FindMode == WelleNor.Actions.ProcessFindMode.ByFileName) {
					try {
						// Matches any process whose main module path contains the identifier
						// anywhere in it. Reading MainModule throws for processes that cannot be
						// inspected, and those are skipped so they don't fail the whole check.
						if(processByIterator.MainModule.FileName.Contains(expandedIdentifier)) {
							foundProcess = processByIterator; break;
						}
					} catch {}

				}
			}

			if(foundProcess != null) {
				// Building this log line reads MainModule again and can throw. The process still
				// counts as found when it does.
				try {
					Log(CommonHelpers.Format("The process {0} with id {1} exists and it's title is {2} and it's filename {3}", new object[] {Environment.NewLine, foundProcess.Id, foundProcess.ProcessName, foundProcess.MainModule.FileName}));
				} catch {}
				// This is a condition action, so a missing process is a normal false result and
				// not an error.
				return true;
			}
			Log("The process doesn't seem to exist.");
			return false;
		}

		/// <summary>
		/// Collect all pages that's included in the vistaframe for the action
		/// </summary>
		/// <param name="list"></param>
		/// <param name="selectedPage"></param>
		internal override void AddSettingsPages(List<IActionSettingsPage>list, ref int selectedPage) {
			base.AddSettingsPages(list, ref selectedPage);
			list.Add(new ProcessExistsPanel());
		}

		/// <summary>
		/// Saves the action to an xmlnode
		/// </summary>
		/// <param name="node"></param>
		internal override void SaveToXml(XmlNode node) {
			base.SaveToXml(node);
			// These attribute names are the saved format. Renaming them stops older project files
			// from loading these settings.
			CommonHelpers.SetAttribute(node, ProcessIdentifier, "ProcessIdOrNameOrFile");
			CommonHelpers.SetAttribute<ProcessFindMode>(node, FindMode, "ProcessFindMode");
		}

		/// <summary>
		/// Loads the action from an xmlnode
		/// </summary>
		/// <param name="node"></param>
		internal override void LoadFromXml(XmlNode node) {
			base.LoadFromXml(node);
			// The current field values are passed as defaults, so a missing attribute leaves the
			// field as it was.
			this.ProcessIdentifier = CommonHelpers.GetAttribute(node, ProcessIdentifier, "ProcessIdOrNameOrFile");
			this.FindMode = CommonHelpers.GetAttribute<ProcessFindMode>(node, FindMode, "ProcessFindMode");
		}

		/// <summary>
		/// Copies the settings from source
		/// </summary>
		/// <param name="source"></param>
		internal override void CopyFrom(Action source) {
			base.CopyFrom(source);
			// Precondition: source is a ProcessExists.
			ProcessExists copy = source as ProcessExists;
			FindMode = copy.FindMode;
			ProcessIdentifier = copy.ProcessIdentifier;
		}
	}
}
