// Stand-in for Rebex.Net.Ftp (Rebex, paid licence, not used here). Hands the work on to FluentFTP's
// FtpClient: its log hook gives the CommandSent and ResponseRead events, and a command the server
// refuses becomes an FtpException carrying the server's reply.
// FluentFTP logs in while connecting and ends its connect with a PWD. So Connect opens the
// connection without credentials and takes the server's refusal of that PWD (530, not logged in) as
// "connected"; Login then sends USER and PASS itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using FluentFTP;
using FluentFTP.Exceptions;
using FluentFTP.Proxy.SyncProxy;

namespace Rebex.Net
{
	/// <summary>
	/// An FTP client: one control connection, its transfers and listings.
	/// </summary>
	public class Ftp
	{
		private static readonly Regex logTiming = new Regex(@" \[[^\[\]]*\]$");

		private FtpClient client;
		private string serverHost;
		private int serverPort;
		private bool passive = true;
		private FtpTransferType transferType = FtpTransferType.Binary;
		private FtpResponse greeting;
		private FtpReply commandReply;
		private bool aborting;
		private Exception progressError;

		public Ftp()
		{
			Proxy = new Proxy();
		}

		public event FtpCommandSentEventHandler CommandSent;

		public event FtpResponseReadEventHandler ResponseRead;

		public event FtpStateChangedEventHandler StateChanged;

		/// <summary>
		/// Raised while a file is sent or received; a handler may call <see cref="Abort"/>.
		/// </summary>
		public event FtpTransferProgressEventHandler TransferProgress;

		/// <summary>
		/// The proxy used by the next Connect.
		/// </summary>
		public Proxy Proxy { get; }

		public FtpState State
		{
			get { return client != null && client.IsConnected ? FtpState.Ready : FtpState.Disconnected; }
		}

		/// <summary>
		/// Data connections opened by the client (passive, the default) or by the server.
		/// </summary>
		public bool Passive
		{
			get { return passive; }
			set
			{
				passive = value;
				if (client != null)
					client.Config.DataConnectionType = value ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive;
			}
		}

		public FtpTransferType TransferType
		{
			get { return transferType; }
			set
			{
				transferType = value;
				if (client != null)
					client.Config.UploadDataType = client.Config.DownloadDataType = value == FtpTransferType.Ascii ? FtpDataType.ASCII : FtpDataType.Binary;
			}
		}

		/// <summary>
		/// Opens a plain connection and returns the server's greeting.
		/// </summary>
		public FtpResponse Connect(string serverName, int serverPort)
		{
			return Open(serverName, serverPort, null, FtpEncryptionMode.None);
		}

		/// <summary>
		/// Opens a TLS connection (FtpSecurity has the one value Implicit) and returns the greeting.
		/// </summary>
		public FtpResponse Connect(string serverName, int serverPort, TlsParameters parameters, FtpSecurity security)
		{
			return Open(serverName, serverPort, parameters, FtpEncryptionMode.Implicit);
		}

		/// <summary>
		/// Sends USER and, when asked for, PASS; returns the server's last reply.
		/// </summary>
		public FtpResponse Login(string userName, string password)
		{
			// Through an FTP proxy of the user@host kind the proxy learns the server from USER.
			if (Proxy.ProxyType == ProxyType.FtpUser)
				userName = userName + "@" + serverHost + ":" + serverPort;

			client.Credentials = new NetworkCredential(userName, password);
			FtpReply reply = Run(() => client.Execute("USER " + userName));
			if (reply.Type == FtpResponseType.PositiveIntermediate)
				reply = Run(() => client.Execute("PASS " + password));
			if (!reply.Success)
				throw Refused(reply);

			// What FluentFTP's own connect does last once logged in.
			Run(() => client.GetWorkingDirectory());
			client.Status.AllowCheckStaleData = true;
			client.Status.InCriticalSequence = false;
			return new FtpResponse(reply.Code);
		}

		/// <summary>
		/// Sends QUIT and closes the connection; returns the server's reply, or null when the
		/// connection was not open.
		/// </summary>
		public FtpResponse Disconnect()
		{
			FtpResponse response = null;
			if (client != null)
			{
				if (client.IsConnected)
				{
					client.Disconnect();
					response = new FtpResponse(client.LastReply.Code);
				}
				client.Dispose();
				client = null;
				StateChanged?.Invoke(this, new FtpStateChangedEventArgs());
			}
			return response;
		}

		/// <summary>
		/// Stops the running transfer: it ends with an exception at its next progress step, and the
		/// connection is closed.
		/// </summary>
		public void Abort()
		{
			aborting = true;
		}

		public void KeepAlive()
		{
			Command("NOOP");
		}

		public void SendCommand(string command)
		{
			commandReply = Run(() => client.Execute(command));
		}

		/// <summary>
		/// The server's reply to the last <see cref="SendCommand"/>.
		/// </summary>
		public FtpResponse ReadResponse()
		{
			return new FtpResponse(commandReply.Code);
		}

		public void ChangeDirectory(string remotePath)
		{
			Run(() => client.SetWorkingDirectory(remotePath));
		}

		public string GetCurrentDirectory()
		{
			return Run(() => client.GetWorkingDirectory());
		}

		public FtpResponse CreateDirectory(string remotePath)
		{
			return Command("MKD " + remotePath);
		}

		/// <summary>
		/// Removes an empty directory (FluentFTP's DeleteDirectory would empty it first).
		/// </summary>
		public void RemoveDirectory(string remotePath)
		{
			Command("RMD " + remotePath);
		}

		public void DeleteFile(string remotePath)
		{
			Run(() => client.DeleteFile(remotePath));
		}

		public void Rename(string fromPath, string toPath)
		{
			Run(() => client.Rename(fromPath, toPath));
		}

		public long GetFileLength(string remotePath)
		{
			long length = Run(() => client.GetFileSize(remotePath));
			if (length < 0)
				throw Refused(client.LastReply);
			return length;
		}

		/// <summary>
		/// Lists the current directory.
		/// </summary>
		public FtpList GetList()
		{
			var items = new List<FtpItem>();
			foreach (FtpListItem item in Run(() => client.GetListing()))
				items.Add(new FtpItem(item.Name, item.Type == FtpObjectType.File, item.Type == FtpObjectType.Directory, item.Modified, item.Size));
			return new FtpList(items);
		}

		/// <summary>
		/// The names in the current directory (NLST).
		/// </summary>
		public string[] GetNameList()
		{
			// FluentFTP names the directory by its full path, so the server answers with full paths.
			string[] names = Run(() => client.GetNameListing());
			for (int i = 0; i < names.Length; i++)
				names[i] = names[i].Substring(names[i].LastIndexOf('/') + 1);
			return names;
		}

		/// <summary>
		/// Uploads a file and returns the number of bytes sent.
		/// </summary>
		public long PutFile(string localPath, string remotePath)
		{
			Transfer(() => client.UploadFile(localPath, remotePath, FtpRemoteExists.Overwrite, false, FtpVerify.None, OnProgress));
			return new FileInfo(localPath).Length;
		}

		/// <summary>
		/// Downloads a file and returns the number of bytes received.
		/// </summary>
		public long GetFile(string remotePath, string localPath)
		{
			Transfer(() => client.DownloadFile(localPath, remotePath, FtpLocalExists.Overwrite, FtpVerify.None, OnProgress));
			return new FileInfo(localPath).Length;
		}

		private FtpResponse Open(string serverName, int port, TlsParameters parameters, FtpEncryptionMode encryption)
		{
			serverHost = serverName;
			serverPort = port;
			client?.Dispose();
			client = CreateClient();
			client.LegacyLogger = OnLog;
			client.Config.LogUserName = true;
			// Paths go to the server as given, ".." included (callers step up with it).
			client.Config.SanitizeTraversal = false;
			client.Config.EncryptionMode = encryption;
			CertificateVerifier verifier = parameters?.CertificateVerifier ?? CertificateVerifier.Default;
			client.ValidateCertificate += (c, e) => e.Accept = verifier.Verify(e.PolicyErrors);
			Passive = passive;
			TransferType = transferType;

			greeting = null;
			try
			{
				client.Connect();
			}
			catch (FtpCommandException e) when (e.CompletionCode == "530" && client.IsConnected)
			{
				// The closing PWD, refused before login; Login completes the connect.
			}
			StateChanged?.Invoke(this, new FtpStateChangedEventArgs());
			return greeting;
		}

		private FtpClient CreateClient()
		{
			var profile = new FtpProxyProfile
			{
				ProxyHost = Proxy.Host,
				ProxyPort = Proxy.Port,
				ProxyCredentials = string.IsNullOrEmpty(Proxy.UserName) ? null : new NetworkCredential(Proxy.UserName, Proxy.Password),
				FtpHost = serverHost,
				FtpPort = serverPort
			};
			switch (Proxy.ProxyType)
			{
				case ProxyType.None:
					return new FtpClient(serverHost, serverPort) { Credentials = null };
				case ProxyType.Socks4:
					return new FtpClientSocks4Proxy(profile);
				case ProxyType.Socks4a:
					return new FtpClientSocks4aProxy(profile);
				case ProxyType.Socks5:
					return new FtpClientSocks5Proxy(profile);
				case ProxyType.HttpConnect:
					return new FtpClientHttp11Proxy(profile);
				case ProxyType.FtpUser:
					return new FtpClient(Proxy.Host, Proxy.Port) { Credentials = null };
				default:
					throw new NotSupportedException("FTP proxies of the " + Proxy.ProxyType + " kind are not supported.");
			}
		}

		private void OnLog(FtpTraceLevel level, string text)
		{
			foreach (string line in text.Split('\n'))
			{
				if (line.StartsWith("Command:  ", StringComparison.Ordinal))
				{
					CommandSent?.Invoke(this, new FtpCommandSentEventArgs(line.Substring(10).TrimEnd()));
				}
				else if (line.StartsWith("Response: ", StringComparison.Ordinal))
				{
					string response = logTiming.Replace(line.Substring(10).TrimEnd(), "");
					if (greeting == null)
						greeting = new FtpResponse(response.Substring(0, 3));
					ResponseRead?.Invoke(this, new FtpResponseReadEventArgs(response));
				}
			}
		}

		private void OnProgress(FtpProgress progress)
		{
			try
			{
				TransferProgress?.Invoke(this, new FtpTransferProgressEventArgs(progress.TransferredBytes));
			}
			catch (Exception e)
			{
				progressError = e;
				throw;
			}
			if (aborting)
			{
				progressError = new OperationCanceledException("The transfer was aborted.");
				throw progressError;
			}
		}

		private void Transfer(Func<FtpStatus> transfer)
		{
			aborting = false;
			try
			{
				if (Run(transfer) == FtpStatus.Failed)
					throw Refused(client.LastReply);
			}
			finally
			{
				if (progressError != null)
				{
					// FluentFTP leaves the stopped transfer's last reply unread, to arrive at some
					// later command; the connection is closed instead and the next Connect opens a
					// new one.
					client.Disconnect();
					StateChanged?.Invoke(this, new FtpStateChangedEventArgs());
				}
				progressError = null;
			}
		}

		private FtpResponse Command(string command)
		{
			FtpReply reply = Run(() => client.Execute(command));
			if (!reply.Success)
				throw Refused(reply);
			return new FtpResponse(reply.Code);
		}

		/// <summary>
		/// Runs a FluentFTP call. What a progress handler threw comes out as it was; a refusal by
		/// the server, however deeply FluentFTP wrapped it, comes out as an FtpException.
		/// </summary>
		private T Run<T>(Func<T> operation)
		{
			try
			{
				return operation();
			}
			catch (Exception e)
			{
				if (progressError != null)
					ExceptionDispatchInfo.Capture(progressError).Throw();
				for (Exception inner = e; inner != null; inner = inner.InnerException)
				{
					if (inner is FtpCommandException refusal)
						throw new FtpException(refusal.Message, new FtpResponse(refusal.CompletionCode), e);
				}
				throw;
			}
		}

		private void Run(Action operation)
		{
			Run(() =>
			{
				operation();
				return true;
			});
		}

		private static FtpException Refused(FtpReply reply)
		{
			return new FtpException(reply.Code + " " + reply.Message, new FtpResponse(reply.Code), null);
		}
	}
}
