using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

using Image = System.Drawing.Image;

namespace WelleNor.Actions {
	/// <summary>
	/// A class that sends a WM_CLOSE to a process, or kills it
	/// </summary>
	public sealed class CloseProcess : Action {

		/// <summary>
		/// Holds the process id, name or file name
		/// </summary>
		internal string ProcessIdentifier;

		/// <summary>
		/// Holds the way the process is looked up
		/// </summary>
		internal ProcessFindMode FindMode;

		/// <summary>
		/// Whether to wait for the process to end after asking it to close, and kill it when it
		/// does not end within WaitTime
		/// </summary>
		internal bool Wait;

		/// <summary>
		/// How long to wait, in milliseconds; may hold variables
		/// </summary>
		internal string WaitTime;

		/// <summary>
		/// Default constructor
		/// </summary>
		public CloseProcess() {}

		/// <summary>
		/// Gets the name of the action
		/// </summary>
		/// <returns></returns>
		internal override string GetDisplayName() {
			return "Close Process";
		}

		/// <summary>
		/// Gets the summary of the action
		/// </summary>
		/// <returns></returns>
		internal override string GetDescription() {
			string format = "Sends a WM_CLOSE to the process with the id, name or filename \"{0}\"";
			return CommonHelpers.Format(format, new object[] {ProcessIdentifier});
		}

		/// <summary>
		/// Gets the image when you select an action in the list
		/// </summary>
		/// <returns></returns>
		internal override Image GetIcon() { return WelleNor.Properties.Resources.cross_script;}

		/// <summary>
		/// Gets the group name of the action
		/// </summary>
		/// <returns></returns>
		internal override string GetTooltip() {
			return "Closes a given process";
		}

		/// <summary>
		/// Gets or sets the process id, name or file name
		/// </summary>
		public string ProcessIdOrNameOrFile {
			get { return ProcessIdentifier; }
			set { ProcessIdentifier = value; }
		}

		/// <summary>
		/// Gets or sets the way the process is looked up
		/// </summary>
		public ProcessFindMode ProcessFindMode {
			get { return FindMode; }
			set { FindMode = value; }
		}

		/// <summary>
		/// Executes the action
		/// </summary>
		/// <returns></returns>
		internal override bool Execute() {
			// In id mode the identifier is parsed exactly as stored, without variable expansion.
			int ProcessId = 0;
			string expandedIdentifier = ProcessIdentifier;
			if(FindMode == WelleNor.Actions.ProcessFindMode.ByID) {
				try {
					ProcessId = RunningBuild.TryParseInt32(ProcessIdentifier);
					Log("No errors" + ProcessId.ToString());
				} catch (Exception exc) {
					return Error("Cant convert input to int." + CommonHelpers.FlattenExceptionMessages(exc));
				}
			} else {
				expandedIdentifier = RunningBuild.ExpandVariables(ProcessIdentifier);
				Log("No errors" + expandedIdentifier);
			}
			// Find the process
			Process process = null;
			foreach(Process processByIterator in Process.GetProcesses()) {
				if(FindMode == WelleNor.Actions.ProcessFindMode.ByID) {
					if(processByIterator.Id == ProcessId) {process = processByIterator; break;}
				} else if(FindMode == WelleNor.Actions.ProcessFindMode.ByName) {
					// Under Mono the name is read from the running process, so one that has ended
					// since the list was taken throws; it is skipped.
					try {
						if(processByIterator.ProcessName == expandedIdentifier) {process = processByIterator; break;}
					} catch (InvalidOperationException) {}
				} else if(FindMode == WelleNor.Actions.ProcessFindMode.ByFileName) {
					try {
						if(processByIterator.MainModule.FileName.Contains(expandedIdentifier)) {process = processByIterator; break;}
					} catch {}
	
				}
			}

			// Close the process
			if(process != null) {
				try {
					Log(CommonHelpers.Format("Process {0} with id {1} exists and it's titled {2} and it's on the filename {3}", new object[] {Environment.NewLine, process.Id, process.ProcessName, process.MainModule.FileName}));
				} catch {}
				Log("Closed process");
				// This only asks the main window to close. It returns false for a process with no
				// main window, and the result is not checked. Whether the process really ended is
				// only found out by the wait below.
				process.CloseMainWindow();
				// Without Wait, the action reports success right after the request, whether or not
				// the process exits.
				if(this.Wait) {
					uint waitUntil = 0;
					try {
						// WaitTime is parsed only when waiting is on, so a bad timeout fails the
						// action only in that case.
						waitUntil = RunningBuild.TryParseUInt32(WaitTime);
					} catch (Exception exc) {
						return Error("Error: Cant convert timeout input to uint." + CommonHelpers.FlattenExceptionMessages(exc));
					}
					// The timeout is in milliseconds; 5000 waits 5 seconds. The uint is cast to
					// int, so 4294967295 becomes -1 (wait forever), and other values above
					// int.MaxValue turn negative.
					if(process.WaitForExit((int)waitUntil) == false) {
						Log(CommonHelpers.Format("Timeout of process reached ({0}). Killing it instead of closing it!", new object[] {waitUntil}));
						// Kill ends the process at once without giving it a chance to save.
						process.Kill(); // kill instead, because we want the process to stop as well
						Log("The process was killed");
					} else
						Log("The process closed nicely");
				}
				// Returns true whether the process closed by itself or was killed. Not finding the
				// process is an error here, unlike in ProcessExists.
				return true;
			} else
				return Error("The process doesn't seem to exist.");
		}

		/// <summary>
		/// Collect all pages that's included in the vistaframe for the action
		/// </summary>
		/// <param name="list"></param>
		/// <param name="activePageIndex"></param>
		internal override void AddSettingsPages(List<IActionSettingsPage>list, ref int activePageIndex) {
			base.AddSettingsPages(list, ref activePageIndex);
			list.Add(new CloseProcessSettingsEditor());
		}

		/// <summary>
		/// Saves the action to an xmlnode
		/// </summary>
		/// <param name="node"></param>
		internal override void SaveToXml(XmlNode node) {
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, ProcessIdentifier, "ProcessIdOrNameOrFile");
			CommonHelpers.SetAttribute<ProcessFindMode>(node, FindMode, "ProcessFindMode");
			CommonHelpers.SetAttribute(node, Wait, "Wait");
			CommonHelpers.SetAttribute(node, WaitTime, "WaitTime");
		}

		/// <summary>
		/// Loads the action from an xmlnode
		/// </summary>
		/// <param name="node"></param>
		internal override void LoadFromXml(XmlNode node) {
			base.LoadFromXml(node);
			this.ProcessIdentifier = CommonHelpers.GetAttribute(node, ProcessIdentifier, "ProcessIdOrNameOrFile");
			this.FindMode = CommonHelpers.GetAttribute<ProcessFindMode>(node, FindMode, "ProcessFindMode");
			this.Wait = CommonHelpers.GetAttribute(node, Wait, "Wait");
			this.WaitTime = CommonHelpers.GetAttribute(node, WaitTime, "WaitTime");
		}

		/// <summary>
		/// Copies the settings from source
		/// </summary>
		/// <param name="source"></param>
		internal override void CopyFrom(Action source) {
			base.CopyFrom(source);
			CloseProcess copy = source as CloseProcess;
			 FindMode = copy.FindMode;
			 ProcessIdentifier = copy.ProcessIdentifier;
			 Wait = copy.Wait;
			 WaitTime = copy.WaitTime;
		}
	}
}
