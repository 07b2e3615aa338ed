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
///  Class representing an FTP Upload of a file
/// </summary>
public sealed class FTPUploadFile : Action {
	/// <summary>The FTP connection to use</summary>
	internal string ftpConnectionId;
	/// <summary>The local file to upload</summary>
	internal string localFile;
	/// <summary>The remote file to upload</summary>
	internal string remoteFile;
	/// <summary>Whether to enable logging for the connection</summary>
	internal bool loggingEnabled = true;
	/// <summary>Whether to upload to a temp file and then rename it</summary>
	internal bool useTempFile = true;
	/// <summary>Whether to verify the file size</summary>
	internal bool verifyFileSize = true;

	public FTPUploadFile() {
	}

	/// <summary>
	/// Function that is implemented by sub-classes to return the help page
	/// address of the task
	/// </summary>
	/// <returns>Help page address</returns>
	internal override string GetTooltip() {
		return "Actions/Ftp/FTPUploadFile.htm";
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
			"FTP Upload File to {0}: Upload {1} to {2}",
			FormatHelper.GetSetting(ftpConnectionId), localFile, remoteFile);
	}

	/// <summary>
	/// Function that is implemented by sub-classes to return the icon image
	/// to display against the task
	/// </summary>
	/// <returns>Image to display</returns>
	internal override Image GetIcon() {
		return ImageResources.FTPUpload;
	}

	/// <summary>
	/// Override of copy function to copy this action's settings
	/// </summary>
	internal override void CopyFrom(Action action) {
		base.CopyFrom(action);

		// The cast yields null for any other action type and the next line then throws, so callers
		// must pass an FTPUploadFile.
		FTPUploadFile supplied = action as FTPUploadFile;

		ftpConnectionId = supplied.ftpConnectionId;
		localFile = supplied.localFile;
		remoteFile = supplied.remoteFile;
		loggingEnabled = supplied.loggingEnabled;
		useTempFile = supplied.useTempFile;
		verifyFileSize = supplied.verifyFileSize;
	}

	/// <summary>
	/// Function to read XML data
	/// </summary>
	/// <param name="node">XML node to read</param>
	internal override void LoadFromXml(XmlNode node) {
		base.LoadFromXml(node);

		// Each attribute read passes the current value as the default, so an absent attribute
		// keeps the field defaults of true for the flags.
		this.ftpConnectionId = CommonHelpers.GetAttribute(node, this.ftpConnectionId, "connection");
		this.localFile = CommonHelpers.GetAttribute(node, this.localFile, "local_file");
		this.remoteFile = CommonHelpers.GetAttribute(node, this.remoteFile, "remote_file");
		this.loggingEnabled = CommonHelpers.GetAttribute(node, this.loggingEnabled, "logging");
		this.useTempFile = CommonHelpers.GetAttribute(node, this.useTempFile, "use_temp_file");
		this.verifyFileSize = CommonHelpers.GetAttribute(node, this.verifyFileSize, "verify_file_size");
	}

	/// <summary>
	/// Function to write XML data
	/// </summary>
	/// <param name="node">XML node to write</param>
	internal override void SaveToXml(XmlNode node) {
		base.SaveToXml(node);

		XmlAttribute attr;
		// Attribute names here must match those read in LoadFromXml or saved settings will not
		// round trip.
		attr = CommonHelpers.SetAttribute(node, ftpConnectionId, "connection");
		attr = CommonHelpers.SetAttribute(node, localFile, "local_file");
		attr = CommonHelpers.SetAttribute(node, remoteFile, "remote_file");
		attr = CommonHelpers.SetAttribute(node, loggingEnabled, "logging");
		attr = CommonHelpers.SetAttribute(node, useTempFile, "use_temp_file");
		attr = CommonHelpers.SetAttribute(node, verifyFileSize, "verify_file_size");
	}

	/// <summary>
	/// Function that is implemented by sub-classes to add the
	/// ActionSettingsPages which allow the user to configure this task
	/// </summary>
	internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int imageKey) {
		base.AddSettingsPages(pages, ref imageKey);

		pages.Add(new FtpUploadSettingsControl());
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
	/// The local file to upload
	/// </summary>
	public string LocalFile {
		get { return this.localFile; }
		set { this.localFile = value; }
	}

	/// <summary>
	/// The remote file to upload
	/// </summary>
	public string RemoteFile {
		get { return this.remoteFile; }
		set { this.remoteFile = value; }
	}

	/// <summary>
	/// Whether to upload the file to a server side temp. file and then to
	/// rename it
	/// </summary>
	public bool UseTempFile {
		get { return this.useTempFile; }
		set { this.useTempFile = value; }
	}

	/// <summary>
	/// Whether to verify the file uploaded has the correct size
	/// </summary>
	public bool VerifyFileSize {
		get { return this.verifyFileSize; }
		set { this.verifyFileSize = value; }
	}

	/// <summary>
	/// Function that is implemented by sub-classes to do their task
	/// </summary>
	/// <returns>Success</returns>
	internal override bool Execute() {
		// Retrieve the file settings
		FTPDefineConnection def =
			RunningBuild.Find<FTPDefineConnection>(ftpConnectionId);

		// Error if not found
		if(def == null) {
			// A missing connection ends the step as a failure before any connection is opened or
			// any path is expanded.
			return this.Error("The specified connection wasn't found");
		}

		// The lock serialises every step that shares this connection object, since they all drive
		// the same client and its current remote directory.
		lock(def) {
			// Open Connection
			def.Connect(this.loggingEnabled, this);

			// Finish work
			string expandedRemoteFile = RunningBuild.ExpandVariables(remoteFile);
			// Variables are expanded into locals, so after a run the stored paths keep their
			// variables and later saves or descriptions show them.
			string expandedLocalFile = RunningBuild.ExpandVariables(localFile);

			// Active Debug
			this.Log("Started FTP Upload of " + expandedLocalFile);

			// If we're uploading to a temp file then upload under a temporary
			// remote name to avoid accessing it while it is still being
			// uploaded to!
			string renameRemoteTo = null;
			if(this.useTempFile) {
				// The suffix comes from the string table, so the temporary name is always the
				// target name with that suffix appended and lives in the same remote folder.
				renameRemoteTo = expandedRemoteFile + StringTable.ReadString(99595);
				this.Log("Using temp file " + renameRemoteTo);

				// Do our transfer
				long localFileSize = def.ftpClient.PutFile(expandedLocalFile, renameRemoteTo);

				try {
					// Delete any existing remote file
					this.Log("Deleting any existing file of target name " + expandedRemoteFile);
					// The old target is removed before the rename because some servers refuse to
					// rename onto an existing file.
					def.ftpClient.DeleteFile(expandedRemoteFile);
				} catch(Rebex.Net.FtpException e) {
					// Reply 550 means the target did not exist, which is expected on a first
					// upload; any other server error is rethrown and the rename is never
					// attempted.
					if(e.Response.Code != 550) {
						throw;
					}
				}

				// Rename to target name
				this.Log("Rename the file to its correct name");
				// Only after this rename does the target name point at complete data, so readers
				// never see a partly written file under that name.
				def.ftpClient.Rename(renameRemoteTo, expandedRemoteFile);
			} else {
				this.Log(StringTable.ReadString(99712) + expandedRemoteFile);

				// Do our transfer
				long localFileSize = def.ftpClient.PutFile(expandedLocalFile, expandedRemoteFile);
			}

			// If we've been asked to do verification then do it!
			if(this.verifyFileSize) {
				// Retrieve the size remotely
				if(def.ftpClient.GetFileLength(expandedRemoteFile) != new FileInfo(expandedLocalFile).Length) {
					// The local size is read again from disk here rather than taken from the
					// transfer result, so a local file changed during upload also fails this
					// check.
					return this.Error("Remote file size is not the same as the local file size");
				}
			}
		}

		// Return success
		return true;
	}
}
}
