using System.IO;
using System.Linq;
using WelleNor.Actions;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// The FTP actions run from a saved project against vsftpd on 127.0.0.1.
	/// </summary>
	[Collection("Console")]
	public class FtpTests
	{
		private static string Connect(ActionTestProject test, FtpServer server)
		{
			FTPDefineConnection connection = new FTPDefineConnection();
			connection.serverName = "127.0.0.1";
			connection.portNumber = server.Port;
			connection.userName = "anonymous";
			connection.passwordText = "build@example.org";
			return test.Add(connection).ActionID;
		}

		[Fact]
		public void FtpActionsTransferRenameListAndManageFolders()
		{
			using (FtpServer server = new FtpServer())
			using (ActionTestProject test = new ActionTestProject())
			{
				File.WriteAllText(test.RealPath("a.txt"), "first file");
				File.WriteAllText(test.RealPath("b.txt"), "second file, longer");
				string id = Connect(test, server);
				test.Add(new FTPChangeDirectory { ftpConnectionId = id, remoteDirectory = "/pub" });
				// Through a temporary name onto a new target, whose delete finds nothing.
				test.Add(new FTPUploadFile { ftpConnectionId = id, localFile = test.RealPath("a.txt"), remoteFile = "a.txt" });
				test.Add(new FTPUploadFile { ftpConnectionId = id, localFile = test.RealPath("b.txt"), remoteFile = "b.txt", useTempFile = false });
				test.Add(new FTPListDirectory { ftpConnectionId = id, remoteDirectory = "/pub" });
				test.Add(new FTPRenameFile { ftpConnectionId = id, oldFilePath = "a.txt", newFilePath = "c.txt" });
				FTPGetFileSize size = test.Add(new FTPGetFileSize { FtpConnectionName = id, RemoteFilePath = "/pub/b.txt" });
				test.Add(new FTPDownloadFile { ftpConnectionId = id, remoteFile = "c.txt", localFile = test.RealPath("c.txt") });
				// Made twice: the second time every part of the path is there already.
				test.Add(new FTPCreateDirectory { ftpConnectionId = id, remoteDirectory = "/pub/x/y" });
				test.Add(new FTPCreateDirectory { ftpConnectionId = id, remoteDirectory = "/pub/x/y" });
				test.Add(new FTPCreateDirectory { ftpConnectionId = id, remoteDirectory = "/pub/gone/inner/deep" });
				// A path of two parts relative to /pub, then the rest from the root.
				test.Add(new FTPDeleteDirectory { connectionKey = id, targetPath = "gone/inner", recurseFolders = true });
				test.Add(new FTPDeleteDirectory { connectionKey = id, targetPath = "/pub/gone", recurseFolders = true });
				test.Add(new FTPDeleteFile { FtpConnectionIdValue = id, RemoteFilePathValue = "missing.txt" });
				FTPDirectoryIterator iterator = test.Add(new FTPDirectoryIterator { connectionKey = id, targetPath = "/pub", wantFolders = false });
				LogMessage item = test.AddChild(iterator, new LogMessage());
				item.Message = "item %" + iterator.ActionID + ".CurrentItemName%";
				test.Add(new FTPChangeToParentDirectory { ftpConnectionId = id });
				FTPGetRemoteDirectory where = test.Add(new FTPGetRemoteDirectory { ftpConnectionId = id });
				test.Add(new FTPKeepAlive { ftpConnectionId = id });
				FTPSendCommand command = test.Add(new FTPSendCommand { Connection = id, RemotePath = "NOOP" });
				test.Add(new FTPDisconnect { ftpConnectionId = id });

				Assert.True(test.Run() == ActionResult.Success, string.Join("\n", test.Log));
				Assert.Equal(new[] { "b.txt", "c.txt", "x" }, Directory.GetFileSystemEntries(server.PubFolder).Select(Path.GetFileName).OrderBy(n => n));
				Assert.True(Directory.Exists(Path.Combine(server.PubFolder, "x", "y")));
				Assert.Equal("first file", File.ReadAllText(test.RealPath("c.txt")));
				Assert.Equal(19L, test.After(size).FileSize);
				Assert.Equal("/", test.After(where).RemoteDir);
				Assert.True(test.Logged(item, LogMessageType.Normal, "item b.txt"));
				Assert.True(test.Logged(item, LogMessageType.Normal, "item c.txt"));
				Assert.False(test.Logged(item, LogMessageType.Normal, "item x"));
				Assert.True(test.Logged(command, LogMessageType.Normal, "NOOP"));
			}
		}

		/// <summary>
		/// Deleting a file that is not there: with FailIfDoesNotExist the step fails, and the build
		/// with it; without, it succeeds.
		/// </summary>
		[Theory]
		[InlineData(false, ActionResult.Success)]
		[InlineData(true, ActionResult.Failure)]
		public void DeletingAMissingFileFailsOnlyWhenItMustExist(bool mustExist, ActionResult expected)
		{
			using (FtpServer server = new FtpServer())
			using (ActionTestProject test = new ActionTestProject())
			{
				string id = Connect(test, server);
				FTPDeleteFile delete = test.Add(new FTPDeleteFile { FtpConnectionIdValue = id, RemoteFilePathValue = "/pub/none.txt", FailIfMissingValue = mustExist });

				Assert.Equal(expected, test.Run());
				Assert.Equal(expected, test.After(delete).Result);
			}
		}
	}
}
