// Stand-in for Rebex.Net.Sftp (Rebex, paid licence, not used here). Hands the work on to SSH.NET's
// SftpClient, and its exec channel to an SshClient on a second connection (see SshSession).
// SSH.NET authenticates as part of connecting, so Connect only keeps the server and Login connects;
// the host key is checked then, through FingerprintCheck. SSH.NET keeps no log of SFTP requests, so
// CommandSent and ResponseRead report each request this class makes and how it ended. Transfers
// copy through SSH.NET's file stream here, so progress is raised on the caller's thread and a
// handler may call Abort. A path that does not exist comes out as an FtpException with reply 550,
// which is what the callers catch.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Renci.SshNet;
using Renci.SshNet.Common;

namespace Rebex.Net
{
	/// <summary>
	/// An SFTP client over one SSH connection.
	/// </summary>
	public class Sftp
	{
		private SftpClient client;
		private string serverHost;
		private int serverPort;
		private string userName;
		private Func<AuthenticationMethod> authentication;
		private bool aborting;

		public Sftp()
		{
			Proxy = new Proxy();
		}

		public event SftpCommandSentEventHandler CommandSent;

		public event SftpResponseReadEventHandler ResponseRead;

		public event SftpStateChangedEventHandler StateChanged;

		/// <summary>
		/// Raised while a file is sent or received; a handler may call <see cref="Abort"/>.
		/// </summary>
		public event SftpTransferProgressEventHandler TransferProgress;

		/// <summary>
		/// Raised with the server's host key while connecting; the connection goes on only if the
		/// handler accepts the key. Without a handler every key is accepted.
		/// </summary>
		public event SshFingerprintEventHandler FingerprintCheck;

		/// <summary>
		/// The proxy used by the next Login.
		/// </summary>
		public Proxy Proxy { get; }

		/// <summary>
		/// Time allowed to connect and for each request, in milliseconds; 0 or less waits without
		/// limit.
		/// </summary>
		public int Timeout { get; set; }

		public SftpState State
		{
			get { return client != null && client.IsConnected ? SftpState.Ready : SftpState.Disconnected; }
		}

		/// <summary>
		/// The SSH session, for exec channels; set by Login.
		/// </summary>
		public SshSession Session { get; private set; }

		/// <summary>
		/// Names the server that Login connects to.
		/// </summary>
		public void Connect(string serverName, int serverPort)
		{
			serverHost = serverName;
			this.serverPort = serverPort;
		}

		public void Login(string userName, string password)
		{
			Open(userName, () => new PasswordAuthenticationMethod(userName, password));
		}

		public void Login(string userName, SshPrivateKey privateKey)
		{
			Open(userName, () => new PrivateKeyAuthenticationMethod(userName, privateKey.File));
		}

		public void Disconnect()
		{
			if (Session != null)
			{
				Session.Close();
				Session = null;
			}
			if (client != null)
			{
				client.Dispose();
				client = null;
				StateChanged?.Invoke(this, new SftpStateChangedEventArgs());
			}
		}

		/// <summary>
		/// Stops the running transfer: it ends with an exception after its next block.
		/// </summary>
		public void Abort()
		{
			aborting = true;
		}

		public void ChangeDirectory(string remotePath)
		{
			Run("cd " + remotePath, () => client.ChangeDirectory(remotePath));
		}

		public string GetCurrentDirectory()
		{
			return client.WorkingDirectory;
		}

		public void CreateDirectory(string remotePath)
		{
			Run("mkdir " + remotePath, () => client.CreateDirectory(remotePath));
		}

		/// <summary>
		/// Removes an empty directory.
		/// </summary>
		public void RemoveDirectory(string remotePath)
		{
			Run("rmdir " + remotePath, () => client.DeleteDirectory(remotePath));
		}

		public void DeleteFile(string remotePath)
		{
			Run("rm " + remotePath, () => client.DeleteFile(remotePath));
		}

		public void Rename(string fromPath, string toPath)
		{
			Run("rename " + fromPath + " " + toPath, () => client.RenameFile(fromPath, toPath));
		}

		public bool FileExists(string remotePath)
		{
			return Run("stat " + remotePath, () => client.Exists(remotePath) && client.Get(remotePath).IsRegularFile);
		}

		public bool DirectoryExists(string remotePath)
		{
			return Run("stat " + remotePath, () => client.Exists(remotePath) && client.Get(remotePath).IsDirectory);
		}

		public long GetFileLength(string remotePath)
		{
			return Run("stat " + remotePath, () => client.Get(remotePath).Length);
		}

		/// <summary>
		/// Lists the current directory.
		/// </summary>
		public SftpItemCollection GetList()
		{
			return GetList(".");
		}

		/// <summary>
		/// Lists a directory; a last path part holding * or ? is a mask on the names listed.
		/// "." and ".." are left out.
		/// </summary>
		public SftpItemCollection GetList(string remotePath)
		{
			string directory = remotePath;
			Regex mask = null;
			int slash = remotePath.LastIndexOf('/');
			string last = remotePath.Substring(slash + 1);
			if (last.IndexOfAny(new[] { '*', '?' }) >= 0)
			{
				directory = slash < 0 ? "." : slash == 0 ? "/" : remotePath.Substring(0, slash);
				mask = new Regex("^" + Regex.Escape(last).Replace(@"\*", ".*").Replace(@"\?", ".") + "$");
			}

			var items = new List<SftpItem>();
			foreach (var file in Run("ls " + remotePath, () => client.ListDirectory(directory)))
			{
				if (file.Name != "." && file.Name != ".." && (mask == null || mask.IsMatch(file.Name)))
					items.Add(new SftpItem(file));
			}
			return new SftpItemCollection(items);
		}

		/// <summary>
		/// Uploads a file and returns the number of bytes sent.
		/// </summary>
		public long PutFile(string localPath, string remotePath)
		{
			return Run("put " + localPath + " " + remotePath, () =>
			{
				using (Stream source = File.OpenRead(localPath))
				using (Stream target = client.Open(FullPath(remotePath), FileMode.Create, FileAccess.Write))
					return Copy(source, target);
			});
		}

		/// <summary>
		/// Downloads a file and returns the number of bytes received.
		/// </summary>
		public long GetFile(string remotePath, string localPath)
		{
			return Run("get " + remotePath + " " + localPath, () =>
			{
				using (Stream source = client.OpenRead(FullPath(remotePath)))
				using (Stream target = File.Create(localPath))
					return Copy(source, target);
			});
		}

		private void Open(string user, Func<AuthenticationMethod> method)
		{
			userName = user;
			authentication = method;
			Session?.Close();
			client?.Dispose();
			client = new SftpClient(CreateConnectionInfo());
			client.OperationTimeout = client.ConnectionInfo.Timeout;
			client.HostKeyReceived += OnHostKeyReceived;
			Run("connect " + user + "@" + serverHost + ":" + serverPort, () => client.Connect());
			Session = new SshSession(() =>
			{
				var ssh = new SshClient(CreateConnectionInfo());
				ssh.HostKeyReceived += OnHostKeyReceived;
				ssh.Connect();
				return ssh;
			});
			StateChanged?.Invoke(this, new SftpStateChangedEventArgs());
		}

		private ConnectionInfo CreateConnectionInfo()
		{
			ProxyTypes proxyType;
			switch (Proxy.ProxyType)
			{
				case ProxyType.None:
					proxyType = ProxyTypes.None;
					break;
				case ProxyType.Socks4:
				case ProxyType.Socks4a:
					proxyType = ProxyTypes.Socks4;
					break;
				case ProxyType.Socks5:
					proxyType = ProxyTypes.Socks5;
					break;
				case ProxyType.HttpConnect:
					proxyType = ProxyTypes.Http;
					break;
				default:
					throw new NotSupportedException("An SFTP connection cannot go through an FTP proxy (" + Proxy.ProxyType + ").");
			}
			var info = new ConnectionInfo(serverHost, serverPort, userName, proxyType, Proxy.Host, Proxy.Port, Proxy.UserName, Proxy.Password, authentication());
			info.Timeout = Timeout > 0 ? TimeSpan.FromMilliseconds(Timeout) : System.Threading.Timeout.InfiniteTimeSpan;
			return info;
		}

		private void OnHostKeyReceived(object sender, HostKeyEventArgs e)
		{
			if (FingerprintCheck == null)
				return;
			var args = new SshFingerprintEventArgs(new SshPublicKey(e.HostKey));
			FingerprintCheck(this, args);
			e.CanTrust = args.Accept;
		}

		/// <summary>
		/// SSH.NET's file streams, unlike its other calls, take a relative path from the login
		/// directory, not from the current one.
		/// </summary>
		private string FullPath(string remotePath)
		{
			return remotePath.StartsWith("/", StringComparison.Ordinal) ? remotePath : client.WorkingDirectory.TrimEnd('/') + "/" + remotePath;
		}

		private long Copy(Stream source, Stream target)
		{
			aborting = false;
			var buffer = new byte[32768];
			long total = 0;
			int read;
			while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
			{
				target.Write(buffer, 0, read);
				total += read;
				TransferProgress?.Invoke(this, new SftpTransferProgressEventArgs(total));
				if (aborting)
					throw new OperationCanceledException("The transfer was aborted.");
			}
			return total;
		}

		/// <summary>
		/// Reports the request through CommandSent, runs it and reports how it ended through
		/// ResponseRead.
		/// </summary>
		private T Run<T>(string command, Func<T> operation)
		{
			CommandSent?.Invoke(this, new SftpCommandSentEventArgs(command));
			T result;
			try
			{
				result = operation();
			}
			catch (SftpPathNotFoundException e)
			{
				// The callers catch a missing file as an FtpException with reply 550 (file
				// unavailable), as they do on FTP.
				ResponseRead?.Invoke(this, new SftpResponseReadEventArgs(e.Message));
				throw new FtpException(e.Message, new FtpResponse("550"), e);
			}
			catch (Exception e)
			{
				ResponseRead?.Invoke(this, new SftpResponseReadEventArgs(e.Message));
				throw;
			}
			ResponseRead?.Invoke(this, new SftpResponseReadEventArgs("OK"));
			return result;
		}

		private void Run(string command, Action operation)
		{
			Run(command, () =>
			{
				operation();
				return true;
			});
		}
	}
}
