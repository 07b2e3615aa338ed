using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Rebex.Mail;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

using Action = WelleNor.Actions.Action;

namespace WelleNor.Tests
{
	/// <summary>
	/// The settings pages of the FTP, SFTP, HTTP download and e-mail actions show the settings of
	/// an action and write them back unchanged when the dialog is closed with OK. Needs a display
	/// (run under xvfb-run).
	/// </summary>
	[Collection("Console")]
	public class NetPageTests
	{
		private static string Xml(Action action)
		{
			XmlDocument document = new XmlDocument();
			XmlElement element = document.CreateElement("Action");
			document.AppendChild(element);
			action.SaveSettings(element);
			return element.OuterXml;
		}

		private static List<Action> Actions(ActionTestProject p)
		{
			FTPDefineConnection ftp = p.Add(new FTPDefineConnection
			{
				serverName = "ftp.example.org", portNumber = 2121, userName = "u", passwordText = "p", passive = false,
				transferMode = FtpTransferMode.ASCII, loggingEnabled = false, useProxy = true, proxyServerName = "proxy",
				proxyPortNumber = 1080, proxyUserName = "pu", proxyPasswordText = "pp", proxyType = ProxyType.Socks5, useSsl = true
			});
			SFTPDefineConnection sftp = p.Add(new SFTPDefineConnection
			{
				serverHost = "ssh.example.org", portNumber = 2222, loginUsername = "u", loginPassword = "p", useProxyFlag = true,
				proxyHost = "proxy", proxyPortNumber = 1080, proxyLoginUsername = "pu", proxyLoginPassword = "pp",
				proxyKind = ProxyType.Socks5, loggingEnabled = false, privateKeyPath = "/k", serverFingerprint = "aa:bb",
				authMode = SFTPAuthenticationMode.UsingPrivateKey, timeout = "5000", useTimeout = true
			});
			// The selectors match a connection by Name, which the main window sets to the ActionID
			// of each action it adds.
			ftp.Name = ftp.ActionID;
			sftp.Name = sftp.ActionID;
			string f = ftp.ActionID;
			string s = sftp.ActionID;
			List<Action> actions = new List<Action> { ftp, sftp };
			actions.Add(new FTPChangeDirectory { ftpConnectionId = f, remoteDirectory = "/a", loggingEnabled = false });
			actions.Add(new FTPChangeToParentDirectory { ftpConnectionId = f, loggingEnabled = false });
			actions.Add(new FTPCreateDirectory { ftpConnectionId = f, remoteDirectory = "/a", loggingEnabled = false });
			actions.Add(new FTPDeleteDirectory { connectionKey = f, targetPath = "/a", loggingOn = false, recurseFolders = true });
			actions.Add(new FTPDeleteFile { FtpConnectionIdValue = f, RemoteFilePathValue = "/a.txt", LoggingEnabledValue = false, FailIfMissingValue = true });
			actions.Add(new FTPDirectoryIterator { connectionKey = f, targetPath = "/a", loggingOn = false, wantFiles = false });
			actions.Add(new FTPDisconnect { ftpConnectionId = f, loggingEnabled = false });
			actions.Add(new FTPDownloadFile { ftpConnectionId = f, remoteFile = "/a.txt", localFile = "C:\\a.txt", loggingEnabled = false, overwriteMode = ExistingFileHandlingMode.Skip });
			actions.Add(new FTPGetFileSize { FtpConnectionName = f, RemoteFilePath = "/a.txt", LogEnabled = false });
			actions.Add(new FTPGetRemoteDirectory { ftpConnectionId = f, loggingEnabled = false });
			actions.Add(new FTPKeepAlive { ftpConnectionId = f, loggingEnabled = false });
			actions.Add(new FTPListDirectory { ftpConnectionId = f, remoteDirectory = "/a", loggingEnabled = false });
			actions.Add(new FTPRenameFile { ftpConnectionId = f, oldFilePath = "/a.txt", newFilePath = "/b.txt", loggingEnabled = false });
			actions.Add(new FTPUploadFile { ftpConnectionId = f, localFile = "C:\\a.txt", remoteFile = "/a.txt", loggingEnabled = false, useTempFile = false, verifyFileSize = false });
			actions.Add(new FTPSendCommand { Connection = f, RemotePath = "NOOP", IncludeSubfolders = false });
			actions.Add(new SFTPCreateDirectory { sftpConnectionId = s, remoteDirectory = "/a", failIfDirectoryExists = true, loggingEnabled = false });
			actions.Add(new SFTPDeleteDirectory { SftpConnectionKey = s, RemoteDirectoryPath = "/a", RecursiveDelete = true, LoggingOn = false, FailWhenMissing = false });
			actions.Add(new SFTPDeleteFile { Connection = s, FilePath = "/a.txt", IncludeSubfolders = false, Recursive = true });
			actions.Add(new SFTPDirectoryIterator { ConnectionName = s, RemoteDirectoryPath = "/a", WildcardPattern = "*.txt", LoggingOn = false, IncludeFolderItems = false });
			actions.Add(new SFTPDisconnect { sftpConnectionId = s, loggingEnabled = false });
			actions.Add(new SFTPDownloadFile { sftpConnectionId = s, remoteFile = "/a.txt", localFile = "C:\\a.txt", loggingEnabled = false, overwriteMode = ExistingFileHandlingMode.Skip });
			actions.Add(new SFTPGetFileSize { SftpConnectionName = s, RemoteFilePath = "/a.txt", LogEnabled = false });
			actions.Add(new SFTPRemoteCopyFile { sftpConnectionId = s, oldFilePath = "/a.txt", newFilePath = "/b.txt", loggingEnabled = false });
			actions.Add(new SFTPRenameFile { ConnectionId = s, OldPath = "/a.txt", NewPath = "/b.txt", Logging = false });
			actions.Add(new SFTPUploadFile { SftpConnectionId = s, LocalFile2 = "C:\\a.txt", RemoteFile2 = "/a.txt", LoggingEnabled2 = false, OverwriteMode2 = ExistingFileHandlingMode.Skip, UseTempFile2 = false });
			actions.Add(new HttpDownloadFile
			{
				url = "http://example.org/a", destinationFile = "C:\\a", userNameKeyName = "user", passwordKeyName = "secret",
				useProxy = true, proxyHost = "proxy", proxyPort = "8080", proxyUserName = "pu", proxyPassword = "pp"
			});
			SendEMail mail = new SendEMail
			{
				host = "smtp.example.org", port = "2525", username = "u", password = "p", security = SmtpSecurity.Explicit,
				fromAddress = "a@example.org", fromName = "A", subject = "S", bodyText = "T", bodyHtml = "<b>H</b>", priority = MailPriority.High
			};
			mail.toAddresses.Add("b@example.org");
			mail.toNames.Add("B");
			mail.ccAddresses.Add("c@example.org");
			mail.ccNames.Add("C");
			mail.bccAddresses.Add("d@example.org");
			mail.bccNames.Add("D");
			mail.replyToAddresses.Add("e@example.org");
			mail.replyToNames.Add("E");
			mail.attachments.Add("C:\\a.txt");
			actions.Add(mail);
			for (int i = 2; i < actions.Count; i++)
				p.Add(actions[i]);
			return actions;
		}

		[Fact]
		public void PagesWriteBackWhatTheyShow()
		{
			RunOnStaThread(() =>
			{
				using (ActionTestProject p = new ActionTestProject())
				{
					// The main window (not shown), which the connection selectors take their icons
					// from, with the project it has open.
					MainForm2 window = new MainForm2();
					ActionRegistry.SetProject(p.Project);
					foreach (Action action in Actions(p))
					{
						string before = Xml(action);
						using (ActionSettingsForm form = new ActionSettingsForm(action))
						{
							// OK is clicked once the dialog's message loop runs.
							System.Windows.Forms.Timer click = new System.Windows.Forms.Timer { Interval = 50 };
							click.Tick += (sender, e) =>
							{
								click.Stop();
								form.AcceptButton.PerformClick();
							};
							form.Shown += (sender, e) => click.Start();
							DialogResult result;
							try
							{
								result = form.ShowDialog();
							}
							catch (Exception e)
							{
								throw new Exception(action.GetType().Name, e);
							}
							Assert.Equal(DialogResult.OK, result);
						}
						Assert.True(before == Xml(action), action.GetType().Name + ": " + before + " became " + Xml(action));
					}
					ActionRegistry.SetProject(null);
					ActionRegistry.Registrar = null;
					window.Dispose();
				}
			});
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
