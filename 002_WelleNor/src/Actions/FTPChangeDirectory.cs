using System;
using System.Xml;
using System.Xml.Schema;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Runtime;
using WelleNor;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions {
/// <summary>
///  Class representing an FTP Directory Change
/// </summary>
public sealed class FTPChangeDirectory : Action {
	/// <summary>The FTP connection to use</summary>
	internal string ftpConnectionId;
	/// <summary>The FTP directory to change to</summary>
	internal string remoteDirectory;
	/// <summary>Whether to enable logging for the Connection</summary>
	internal bool loggingEnabled = true;

	public FTPChangeDirectory() {
	}

	/// <summary>
	/// Function that is implemented by sub-classes to return the help page
	/// address of the task
	/// </summary>
	/// <returns>Help page address</returns>
	internal override string GetTooltip() {
		return "Actions/Ftp/FTPChangeDirectory.htm";
	}

	/// <summary>
	/// Function that is implemented by sub-classes to return the category
	/// of the task
	/// </summary>
	/// <returns>Category name</returns>
	internal override string GetCategory() {
		return "FTP";
	}
 
	/// <summary>
	/// Function that is implemented by sub-classes to return the friendly
	/// description to display in automation tasks
	/// </summary>
	/// <returns>String to display in tasks</returns>
	internal override string GetDescription() {
		return String.Format(
			"FTP Change Directory under {0}: {1}",
			FormatHelper.GetSetting(ftpConnectionId), remoteDirectory);
	}

	/// <summary>
	/// Function that is implemented by sub-classes to return the icon image
	/// to display against the task
	/// </summary>
	/// <returns>Image to display</returns>
	internal override Image GetIcon() {
		return ImageResources.FTPDirChange;
	}

	/// <summary>
	/// Override of copy function to copy this action's settings
	/// </summary>
	internal override void CopyFrom(Action action) {
		base.CopyFrom(action);

		// Any other action type casts to null and the following lines throw.
		FTPChangeDirectory supplied = action as FTPChangeDirectory;

		ftpConnectionId = supplied.ftpConnectionId;
		remoteDirectory = supplied.remoteDirectory;
		loggingEnabled = supplied.loggingEnabled;
	}

	/// <summary>
	/// Function to read XML data
	/// </summary>
	/// <param name="node">XML node to read</param>
	internal override void LoadFromXml(XmlNode node) {
		base.LoadFromXml(node);

		// Missing attributes leave the current values, so logging stays on by default.
		this.ftpConnectionId = CommonHelpers.GetAttribute(node, this.ftpConnectionId, "connection");
		this.remoteDirectory = CommonHelpers.GetAttribute(node, this.remoteDirectory, "directory");
		this.loggingEnabled = CommonHelpers.GetAttribute(node, this.loggingEnabled, "logging");
	}

	/// <summary>
	/// Function to write XML data
	/// </summary>
	/// <param name="node">XML node to write</param>
	internal override void SaveToXml(XmlNode node) {
		base.SaveToXml(node);

		XmlAttribute attr;
		// Attribute names must match those in LoadFromXml for saved settings to load back.
		attr = CommonHelpers.SetAttribute(node, ftpConnectionId, "connection");
		attr = CommonHelpers.SetAttribute(node, remoteDirectory, "directory");
		attr = CommonHelpers.SetAttribute(node, loggingEnabled, "logging");
	}

	/// <summary>
	/// Function that is implemented by sub-classes to add the
	/// ActionSettingsPages which allow the user to configure this task
	/// </summary>
	internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int imageKey) {
		base.AddSettingsPages(pages, ref imageKey);

		pages.Add(new FtpChangeDirectorySettingsPage());
	}

	/// <summary>
	/// The FTP connection ID to use
	/// </summary>
	public string FtpConnectionID {
		get { return this.ftpConnectionId; }
		set { this.ftpConnectionId = value; }
	}

	/// <summary>
	/// Whether logging is enabled for the FTP Connection
	/// </summary>
	public bool LoggingEnabled {
		get { return this.loggingEnabled; }
		set { this.loggingEnabled = value; }
	}

	/// <summary>
	/// The FTP directory to change to
	/// </summary>
	public string RemoteDirectory {
		get { return this.remoteDirectory; }
		set { this.remoteDirectory = value; }
	}

	/// <summary>
	/// Function that is implemented by sub-classes to do their task
	/// </summary>
	/// <returns>Success</returns>
	internal override bool Execute() {
		// Retrieve the file settings
		FTPDefineConnection def = RunningBuild.Find<FTPDefineConnection>(
			ftpConnectionId);

		// Error if not found
		if(def == null) {
			// Fails the step without connecting when the connection id does not resolve.
			return this.Error("The specified connection wasn't found");
		}

		// Shares the lock with the other steps on this connection so the directory change is not
		// interleaved with their commands.
		lock(def) {
			// Open Connection
			def.Connect(this.loggingEnabled, this);

			// Finish work
			string expandedDirectory = RunningBuild.ExpandVariables(remoteDirectory);

			// Change the directory
			def.ftpClient.ChangeDirectory(expandedDirectory);
		}

		// Return success
		return true;
	}
}
}
