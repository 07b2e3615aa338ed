using System.IO;
using System.Linq;
using WelleNor.Actions;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// The SFTP actions run from a saved project against sshd on 127.0.0.1.
	/// </summary>
	[Collection("Console")]
	public class SftpTests
	{
		private static SFTPDefineConnection Connect(ActionTestProject test, SshServer server)
		{
			SFTPDefineConnection connection = new SFTPDefineConnection();
			connection.serverHost = "127.0.0.1";
			connection.portNumber = server.Port;
			connection.loginUsername = "root";
			connection.authMode = SFTPAuthenticationMode.UsingPrivateKey;
			connection.privateKeyPath = server.UserKey;
			connection.serverFingerprint = server.Fingerprint;
			return test.Add(connection);
		}

		[Fact]
		public void SftpActionsTransferRenameListAndManageFolders()
		{
			using (SshServer server = new SshServer())
			using (ActionTestProject test = new ActionTestProject())
			{
				File.WriteAllText(test.RealPath("a.txt"), "first file");
				File.WriteAllText(test.RealPath("b.txt"), "second file, longer");
				string remote = Path.Combine(server.Folder, "remote");
				Directory.CreateDirectory(remote);
				string id = Connect(test, server).ActionID;
				// Through a temporary name onto a new target, whose delete finds nothing.
				test.Add(new SFTPUploadFile { SftpConnectionId = id, LocalFile2 = test.RealPath("a.txt"), RemoteFile2 = remote + "/a.txt" });
				test.Add(new SFTPUploadFile { SftpConnectionId = id, LocalFile2 = test.RealPath("b.txt"), RemoteFile2 = remote + "/b.txt", UseTempFile2 = false });
				test.Add(new SFTPRenameFile { ConnectionId = id, OldPath = remote + "/a.txt", NewPath = remote + "/c.txt" });
				test.Add(new SFTPRemoteCopyFile { sftpConnectionId = id, oldFilePath = remote + "/c.txt", newFilePath = remote + "/d.txt" });
				SFTPGetFileSize size = test.Add(new SFTPGetFileSize { SftpConnectionName = id, RemoteFilePath = remote + "/b.txt" });
				test.Add(new SFTPDownloadFile { sftpConnectionId = id, remoteFile = remote + "/c.txt", localFile = test.RealPath("c.txt") });
				// Made twice: the second time finds it there and succeeds.
				test.Add(new SFTPCreateDirectory { sftpConnectionId = id, remoteDirectory = remote + "/x" });
				test.Add(new SFTPCreateDirectory { sftpConnectionId = id, remoteDirectory = remote + "/x" });
				test.Add(new SFTPCreateDirectory { sftpConnectionId = id, remoteDirectory = remote + "/gone" });
				test.Add(new SFTPUploadFile { SftpConnectionId = id, LocalFile2 = test.RealPath("a.txt"), RemoteFile2 = remote + "/gone/in.txt" });
				test.Add(new SFTPDeleteDirectory { SftpConnectionKey = id, RemoteDirectoryPath = remote + "/gone", RecursiveDelete = true });
				SFTPDirectoryIterator iterator = test.Add(new SFTPDirectoryIterator { ConnectionName = id, RemoteDirectoryPath = remote, WildcardPattern = "*.txt" });
				LogMessage item = test.AddChild(iterator, new LogMessage());
				item.Message = "item %" + iterator.ActionID + ".Name%";
				test.Add(new SFTPUploadFile { SftpConnectionId = id, LocalFile2 = test.RealPath("a.txt"), RemoteFile2 = remote + "/e.txt" });
				test.Add(new SFTPDeleteFile { Connection = id, FilePath = remote + "/e.txt" });
				test.Add(new SFTPDisconnect { sftpConnectionId = id });

				Assert.True(test.Run() == ActionResult.Success, string.Join("\n", test.Log));
				Assert.Equal(new[] { "b.txt", "c.txt", "x" }, Directory.GetFileSystemEntries(remote).Select(Path.GetFileName).OrderBy(n => n));
				Assert.Equal("first file", File.ReadAllText(test.RealPath("c.txt")));
				Assert.Equal(19L, test.After(size).FileSize);
				Assert.True(test.Logged(item, LogMessageType.Normal, "item b.txt"), string.Join("\n", test.Log));
				Assert.True(test.Logged(item, LogMessageType.Normal, "item c.txt"));
				Assert.False(test.Logged(item, LogMessageType.Normal, "item x"));
			}
		}

		/// <summary>
		/// The connection goes on only with the host key its settings name (capitals allowed), and
		/// a wrong password fails the step with an error.
		/// </summary>
		[Theory]
		[InlineData("key", true)]
		[InlineData("other key", false)]
		[InlineData("password", false)]
		public void ConnectionChecksHostKeyAndLogin(string variant, bool connects)
		{
			using (SshServer server = new SshServer())
			using (ActionTestProject test = new ActionTestProject())
			{
				SFTPDefineConnection connection = Connect(test, server);
				connection.serverFingerprint = server.Fingerprint.ToUpperInvariant();
				if (variant == "other key")
					connection.serverFingerprint = "00" + server.Fingerprint.Substring(2);
				if (variant == "password")
				{
					connection.authMode = SFTPAuthenticationMode.UsingPassword;
					connection.loginPassword = "wrong";
				}

				Assert.Equal(connects ? ActionResult.Success : ActionResult.Failure, test.Run());
				Assert.Equal(!connects, test.Log.Any(l => l.StartsWith(connection.ActionID + " " + LogMessageType.Error + " ")));
			}
		}
	}
}
