using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Sends one raw command (the text in RemotePath) over an FTP connection defined elsewhere in
	/// the build, found by its connection id; a refusal by the server fails the step.
	/// </summary>
	public sealed class FTPSendCommand : Action
	{
		internal string Connection;
		/// <summary>
		/// The command line sent to the server, e.g. "SITE CHMOD 644 a.txt".
		/// </summary>
		internal string RemotePath;
		/// <summary>
		/// Whether the connection's commands and replies are logged (the logging check box of the
		/// FTP pages).
		/// </summary>
		internal bool IncludeSubfolders = true;

		public FTPSendCommand()
		{
		}

		internal override string GetCategory()
		{
			return ActionCategory.FtpOperations;
		}

		internal override string GetDisplayName()
		{
			return "FTP Send Command";
		}

		internal override string GetDescription()
		{
			return string.Format("FTP \"{0}\": {1}", FormatHelper.GetSetting(Connection), RemotePath);
		}

		internal override Image GetIcon()
		{
			return Icons4.ftp_send_command;
		}

		internal override void CopyFrom(Action sourceAction)
		{
			base.CopyFrom(sourceAction);
			FTPSendCommand source = sourceAction as FTPSendCommand;
			Connection = source.Connection;
			RemotePath = source.RemotePath;
			IncludeSubfolders = source.IncludeSubfolders;
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			Connection = CommonHelpers.GetAttribute(node, Connection, "FtpConnectionID");
			RemotePath = CommonHelpers.GetAttribute(node, RemotePath, "Command");
			IncludeSubfolders = CommonHelpers.GetAttribute(node, IncludeSubfolders, "LoggingEnabled");
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, Connection, "FtpConnectionID");
			CommonHelpers.SetAttribute(node, RemotePath, "Command");
			CommonHelpers.SetAttribute(node, IncludeSubfolders, "LoggingEnabled");
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int activePageIndex)
		{
			base.AddSettingsPages(pages, ref activePageIndex);
			pages.Add(new FtpSendSettingsPanel());
		}

		internal override bool Execute()
		{
			FTPDefineConnection connection = RunningBuild.Find<FTPDefineConnection>(Connection);
			if (connection == null)
				return Error("The specified connection wasn't found");
			string command = RunningBuild.ExpandVariables(RemotePath);
			if (CommonHelpers.IsNullOrEmpty(command))
				return Error("No command to send");

			// The connection is shared with the other FTP steps, so the command and its reply are
			// read under its lock.
			lock (connection)
			{
				connection.Connect(IncludeSubfolders, this);
				Log("Send command " + command);
				connection.ftpClient.SendCommand(command);
				Rebex.Net.FtpResponse response = connection.ftpClient.ReadResponse();
				// Reply groups 4 and 5 are the server's refusals.
				if (response.Group >= 4)
					return Error(string.Format("The server refused the command (reply {0})", response.Code));
			}
			return true;
		}
	}
}
