using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Deletes a file on the server of an SFTP connection defined elsewhere in the build, found by
	/// its connection id; with Recursive a folder at that path is deleted with its contents.
	/// </summary>
	public sealed class SFTPDeleteFile : Action
	{
		internal string Connection;
		internal string FilePath;
		/// <summary>
		/// Whether the connection's requests and replies are logged (the logging check box of the
		/// SFTP pages).
		/// </summary>
		internal bool IncludeSubfolders = true;
		internal bool Recursive;

		public SFTPDeleteFile()
		{
		}

		internal override string GetCategory()
		{
			return StringTable.ReadString(20476);
		}

		internal override string GetDisplayName()
		{
			return "SFTP Delete File";
		}

		internal override string GetDescription()
		{
			return string.Format("SFTP \"{0}\" delete: {1}", FormatHelper.GetSetting(Connection), FilePath);
		}

		internal override Image GetIcon()
		{
			return Icons4.sftp_delete_file;
		}

		internal override void CopyFrom(Action sourceAction)
		{
			base.CopyFrom(sourceAction);
			SFTPDeleteFile source = sourceAction as SFTPDeleteFile;
			Connection = source.Connection;
			FilePath = source.FilePath;
			IncludeSubfolders = source.IncludeSubfolders;
			Recursive = source.Recursive;
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			Connection = CommonHelpers.GetAttribute(node, Connection, "SFtpConnectionID");
			FilePath = CommonHelpers.GetAttribute(node, FilePath, "RemoteFile");
			IncludeSubfolders = CommonHelpers.GetAttribute(node, IncludeSubfolders, "LoggingEnabled");
			Recursive = CommonHelpers.GetAttribute(node, Recursive, "Recursive");
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, Connection, "SFtpConnectionID");
			CommonHelpers.SetAttribute(node, FilePath, "RemoteFile");
			CommonHelpers.SetAttribute(node, IncludeSubfolders, "LoggingEnabled");
			CommonHelpers.SetAttribute(node, Recursive, "Recursive");
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int activePageIndex)
		{
			base.AddSettingsPages(pages, ref activePageIndex);
			pages.Add(new SftpDeleteFileSettingsControl());
		}

		internal override bool Execute()
		{
			SFTPDefineConnection connection = RunningBuild.Find<SFTPDefineConnection>(Connection);
			if (connection == null)
				return Error("SFTP Connection does not exist.");

			// The connection is shared with the other SFTP steps, so the check and the delete run
			// under its lock.
			lock (connection)
			{
				connection.SetCallback(IncludeSubfolders, this, true);
				string path = RunningBuild.ExpandVariables(FilePath);
				Log("Delete " + path);
				if (Recursive && connection.sftpClient.DirectoryExists(path))
					FTPHelpers.DeleteDirectory(connection.sftpClient, path);
				else if (connection.sftpClient.FileExists(path))
					connection.sftpClient.DeleteFile(path);
				else
					return Error("The remote file does not exist: " + path);
			}
			return true;
		}
	}
}
