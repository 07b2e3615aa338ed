using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Rebex.Net;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	#region VS-SRC-cef1911245964a88bc2b0118efcebadf
	/// <summary>
	/// uploads a file to an SFTP server
	/// </summary>
	public sealed class SFTPUploadFile : Action
	{
		#region V-596a50486f864f86ab81c227c1e44446

		// CONSTRUCTORS
		public SFTPUploadFile()
		{
		}
		#endregion

		#region V-38763cbe01644ddb80c8532e6f881321
		internal string
		// EDITABLE VARIABLES
		SftpConnectionId,
		LocalFile2,
		RemoteFile2;

		internal bool
		LoggingEnabled2 = true;

		/// <summary>
		/// Overwrite mode uploads without checking whether the remote file exists.
		/// </summary>
		internal ExistingFileHandlingMode
		OverwriteMode2 = ExistingFileHandlingMode.Overwrite;

		internal bool
		UseTempFile2 = true;

		internal bool
		VerifyFileSize2 = true;
		#endregion

		#region V-3b47c6e276d3454e93a396a4ca363c20

		// METHODS
		#endregion

		#region PROTECTED-54c758042f19444bb45fa1a13b581ba0

		internal override string GetCategory()
		{
			return StringTable.ReadString(20476);
		}
		#endregion

		#region PROTECTED-1b7f2b2a7d7547148470e74f6de885a7

		internal override string GetDisplayName()
		{
			return StringTable.ReadString(99408);
		}

		internal override string GetDescription()
		{
			string format = StringTable.ReadString(99441);
			object[] args = new object[2];
			args[0] = FormatHelper.GetSetting(SftpConnectionId);
			args[1] = LocalFile2;
			return CommonHelpers.Format(format, args);
		}
		#endregion

		#region PROTECTED-d66689a820814e099c95e09c0d08d37a

		internal override Image GetIcon()
		{
			return Properties.Resources.Internet_File_32x32;
		}
		#endregion

		#region PROTECTED-1cb1d1fa11c84bf38fe0302896f71266

		internal override void CopyFrom(Action source)
		{
			base.CopyFrom(source);

			// Assumes source is an SFTPUploadFile; any other type makes sourceAction null and the
			// copy throws.
			SFTPUploadFile sourceAction = source as SFTPUploadFile;

			SftpConnectionId = sourceAction.SftpConnectionId;
			LocalFile2 = sourceAction.LocalFile2;
			RemoteFile2 = sourceAction.RemoteFile2;
			LoggingEnabled2 = sourceAction.LoggingEnabled2;
			OverwriteMode2 = sourceAction.OverwriteMode2;
			UseTempFile2 = sourceAction.UseTempFile2;
			VerifyFileSize2 = sourceAction.VerifyFileSize2;
		}
		#endregion

		#region PROTECTED-02dff5a2f58c4a2c926da0896142context01

		internal override void LoadFromXml(
			XmlNode editableVariablesNode)
		{
			// Each attribute falls back to the field's current value when absent, so a missing
			// attribute keeps the defaults set at declaration.
			base.LoadFromXml(editableVariablesNode);

			SftpConnectionId = CommonHelpers.GetAttribute(
				editableVariablesNode, SftpConnectionId, "sftpConnectionID");
			LocalFile2 = CommonHelpers.GetAttribute(
				editableVariablesNode, LocalFile2, "localFile");
			RemoteFile2 = CommonHelpers.GetAttribute(
				editableVariablesNode, RemoteFile2, "remoteFile");
			LoggingEnabled2 = CommonHelpers.GetAttribute(
				editableVariablesNode, LoggingEnabled2, "loggingEnabled");
			OverwriteMode2 = CommonHelpers.GetAttribute<ExistingFileHandlingMode>(
				editableVariablesNode, OverwriteMode2, "overwriteMode");
			UseTempFile2 = CommonHelpers.GetAttribute(
				editableVariablesNode, UseTempFile2, "useTempFile");
			VerifyFileSize2 = CommonHelpers.GetAttribute(
				editableVariablesNode, VerifyFileSize2, "verifyFileSize");
		}
		#endregion

		#region PROTECTED-baf2e6be3cc043669bce12a02e859f49

		internal override void SaveToXml(XmlNode actionNode)
		{
			base.SaveToXml(actionNode);

			XmlAttribute sftpConnectionIDAttrib = CommonHelpers.SetAttribute(
				actionNode, SftpConnectionId, "sftpConnectionID");
			XmlAttribute localFileAttrib = CommonHelpers.SetAttribute(
				actionNode, LocalFile2, "localFile");
			XmlAttribute remoteFileAttrib = CommonHelpers.SetAttribute(
				actionNode, RemoteFile2, "remoteFile");
			XmlAttribute loggingEnabledAttrib = CommonHelpers.SetAttribute(
				actionNode, LoggingEnabled2, "loggingEnabled");
			XmlAttribute overwriteModeAttrib = CommonHelpers.SetAttribute<ExistingFileHandlingMode>(
				actionNode, OverwriteMode2, "overwriteMode");
			XmlAttribute useTempFileAttrib = CommonHelpers.SetAttribute(
				actionNode, UseTempFile2, "useTempFile");
			XmlAttribute verifyFileSizeAttrib = CommonHelpers.SetAttribute(
				actionNode, VerifyFileSize2, "verifyFileSize");
		}
		#endregion

		#region PROTECTED-1c692e45e4d34df2a48fb5b3d4cacddc

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int newActionPageY)
		{
			base.AddSettingsPages (pages, ref newActionPageY);

			pages.Add(new SftpUploadSettingsPanel());
		}
		#endregion

		#region V-637e59912b0147cfbcbd67de12376bde

		public string SftpConnectionID
		{
			get { return SftpConnectionId; }
			set { SftpConnectionId = value; }
		}

		public bool LoggingEnabled
		{
			get { return LoggingEnabled2; }
			set { LoggingEnabled2 = value; }
		}

		public string LocalFile
		{
			get { return LocalFile2; }
			set { LocalFile2 = value; }
		}

		public string RemoteFile
		{
			get { return RemoteFile2; }
			set { RemoteFile2 = value; }
		}

		public ExistingFileHandlingMode OverwriteMode
		{
			get { return OverwriteMode2; }
			set { OverwriteMode2 = value; }
		}

		public bool UseTempFile
		{
			get { return UseTempFile2; }
			set { UseTempFile2 = value; }
		}

		public bool VerifyFileSize
		{
			get { return VerifyFileSize2; }
			set { VerifyFileSize2 = value; }
		}
		#endregion

		internal override bool Execute()
		{
			// get the connection
			SFTPDefineConnection conn = RunningBuild.Find<SFTPDefineConnection>(SftpConnectionId);
			// An unknown connection ID fails the action before the lock is taken.
			if (conn == null)
			{
				return Error(StringTable.ReadString(66119));
			}

			// the connection's client is used by one action at a time
			lock (conn)
			{
				// set up logging
				conn.SetCallback(LoggingEnabled2, this, true);

				// resolve the remote file
				string remotePath = RunningBuild.ExpandVariables(RemoteFile2);

				// resolve the local file
				string localPath = RunningBuild.ExpandVariables(LocalFile2);

				// indicate what is being done
				Log(StringTable.ReadString(93640) + localPath);
				Log(StringTable.ReadString(93613) + remotePath);

				// if we are skipping...
				if (OverwriteMode2 == ExistingFileHandlingMode.Skip)
				{
					// see if the file exists
					if (conn.sftpClient.FileExists(remotePath))
					{
						// prompt the user whether to overwrite existing files
						return Skip(
							StringTable.ReadString(99540));
					}
				}
				else if (OverwriteMode2 == ExistingFileHandlingMode.Fail)
				{
					// see if the file exists
					if (conn.sftpClient.FileExists(remotePath))
					{
						return Error(StringTable.ReadString(99540));
					}
				}

				// if we are using a temp file
				if (UseTempFile2)
				{
					// get the remote temp file name
					string remoteTempFile = remotePath + StringTable.ReadString(99595);

					// indicate that we are uploading
					Log(StringTable.ReadString(99604) + remoteTempFile);

					// upload the local file as the remote temp file
					long uploadedSize = conn.sftpClient.PutFile(localPath, remoteTempFile);

					// create a try/catch block
					try
					{
						// indicate we are deleting
						Log(StringTable.ReadString(66672) + remotePath);

						// delete the existing remote file
						conn.sftpClient.DeleteFile(remotePath);
					}
					// catch 550 errors
					catch (Rebex.Net.FtpException e)
					{
						// if this is not a 550 error...
						if (e.Response.Code != 550)
						{
							// rethrow the exception
							throw;
						}
					}

					// indicate that the temp file is being renamed
					Log(StringTable.ReadString(99663));

					// rename the remote temp file to its desired location
					conn.sftpClient.Rename(remoteTempFile, remotePath);
				}
				// otherwise, do a direct file upload
				else
				{
					// indicate that we are uploading
					Log(StringTable.ReadString(99712) + remotePath);

					// upload the local file to the remote file
					long uploadedSize = conn.sftpClient.PutFile(localPath, remotePath);
				}

				// if we have been asked to, check that the whole file arrived
				if (VerifyFileSize2 && conn.sftpClient.GetFileLength(remotePath) != new System.IO.FileInfo(localPath).Length)
				{
					return Error("Remote file size is not the same as the local file size");
				}
			}

			// indicate success
			return true;
		}
	}
	#endregion
}
