using Rebex.Net;
using Rebex.Security.Certificates;

namespace WelleNor.Actions
{
	#region FTP client

	/// <summary>
	/// Creates an FTP client (new Ftp()).
	/// </summary>
	internal static class FtpClientFactory
	{
		internal static Ftp Create()
		{
			return new Ftp();
		}
	}

	/// <summary>
	/// Subscribes to the client's transfer progress (Ftp.TransferProgress).
	/// </summary>
	internal static class FtpTransferProgressBinder
	{
		internal static void Invoke(Ftp ftp, FtpTransferProgressEventHandler handler)
		{
			ftp.TransferProgress += handler;
		}
	}

	/// <summary>
	/// Subscribes to the commands the client sends (Ftp.CommandSent).
	/// </summary>
	internal static class FtpCommandSentBinder
	{
		internal static void Invoke(Ftp ftp, FtpCommandSentEventHandler handler)
		{
			ftp.CommandSent += handler;
		}
	}

	/// <summary>
	/// Subscribes to the replies the client reads (Ftp.ResponseRead).
	/// </summary>
	internal static class ResponseReadEvents
	{
		internal static void Invoke(Ftp ftp, FtpResponseReadEventHandler handler)
		{
			ftp.ResponseRead += handler;
		}
	}

	/// <summary>
	/// Subscribes to the client's state changes (Ftp.StateChanged).
	/// </summary>
	internal static class FtpStateChangedBinder
	{
		internal static void Invoke(Ftp ftp, FtpStateChangedEventHandler handler)
		{
			ftp.StateChanged += handler;
		}
	}

	/// <summary>
	/// Returns the client's connection state (Ftp.State).
	/// </summary>
	internal static class ClientStateReader
	{
		internal static FtpState Invoke(Ftp ftp)
		{
			return ftp.State;
		}
	}

	/// <summary>
	/// Returns the client's proxy settings (Ftp.Proxy).
	/// </summary>
	internal static class FtpProxyGetter
	{
		internal static Proxy Invoke(Ftp ftp)
		{
			return ftp.Proxy;
		}
	}

	/// <summary>
	/// Sets passive or active data connections (Ftp.Passive).
	/// </summary>
	internal static class FtpPassiveSetter
	{
		internal static void Invoke(Ftp ftp, bool passive)
		{
			ftp.Passive = passive;
		}
	}

	/// <summary>
	/// Sets the transfer type from the project's transfer mode (Ftp.TransferType): ASCII as text,
	/// Binary and Compressed as binary.
	/// </summary>
	internal static class FtpTransferTypeSetter
	{
		internal static void Invoke(Ftp ftp, FtpTransferMode mode)
		{
			ftp.TransferType = mode == FtpTransferMode.ASCII ? FtpTransferType.Ascii : FtpTransferType.Binary;
		}
	}

	/// <summary>
	/// Opens a TLS connection and returns the server's greeting (Ftp.Connect with TlsParameters).
	/// </summary>
	internal static class SecureConnector
	{
		internal static FtpResponse Invoke(Ftp ftp, string serverName, int serverPort, TlsParameters parameters, FtpSecurity security)
		{
			return ftp.Connect(serverName, serverPort, parameters, security);
		}
	}

	/// <summary>
	/// Opens a plain connection and returns the server's greeting (Ftp.Connect).
	/// </summary>
	internal static class FtpPlainConnector
	{
		internal static FtpResponse Invoke(Ftp ftp, string serverName, int serverPort)
		{
			return ftp.Connect(serverName, serverPort);
		}
	}

	/// <summary>
	/// Logs in and returns the server's reply (Ftp.Login).
	/// </summary>
	internal static class LoginSetter
	{
		internal static FtpResponse Invoke(Ftp ftp, string userName, string password)
		{
			return ftp.Login(userName, password);
		}
	}

	/// <summary>
	/// Closes the connection and returns the server's reply (Ftp.Disconnect).
	/// </summary>
	internal static class FtpDisconnector
	{
		internal static FtpResponse Invoke(Ftp ftp)
		{
			return ftp.Disconnect();
		}
	}

	/// <summary>
	/// Stops the running transfer (Ftp.Abort).
	/// </summary>
	internal static class FtpTransferAborter
	{
		internal static void Invoke(Ftp ftp)
		{
			ftp.Abort();
		}
	}

	/// <summary>
	/// Renames a remote file (Ftp.Rename).
	/// </summary>
	internal static class FtpRenamer
	{
		internal static void Rename(Ftp ftp, string fromPath, string toPath)
		{
			ftp.Rename(fromPath, toPath);
		}
	}

	/// <summary>
	/// Changes the remote working directory (Ftp.ChangeDirectory).
	/// </summary>
	internal static class ChangeDirectoryCall
	{
		internal static void Call(Ftp ftp, string remotePath)
		{
			ftp.ChangeDirectory(remotePath);
		}
	}

	/// <summary>
	/// Returns the names in the remote working directory (Ftp.GetNameList).
	/// </summary>
	internal static class NameListCall
	{
		internal static string[] Call(Ftp ftp)
		{
			return ftp.GetNameList();
		}
	}

	/// <summary>
	/// Returns the command line sent (FtpCommandSentEventArgs.Command).
	/// </summary>
	internal static class CommandArgsAccessor
	{
		internal static string Invoke(FtpCommandSentEventArgs e)
		{
			return e.Command;
		}
	}

	/// <summary>
	/// Returns the reply line read (FtpResponseReadEventArgs.Response).
	/// </summary>
	internal static class FtpResponseTextGetter
	{
		internal static string Invoke(FtpResponseReadEventArgs e)
		{
			return e.Response;
		}
	}

	/// <summary>
	/// Returns the bytes moved so far (FtpTransferProgressEventArgs.BytesTransferred).
	/// </summary>
	internal static class ProgressArgsAccessor
	{
		internal static long Invoke(FtpTransferProgressEventArgs e)
		{
			return e.BytesTransferred;
		}
	}

	#endregion

	#region Proxy and TLS settings

	/// <summary>
	/// Sets the proxy kind from the project's ProxyType, numbered alike (Proxy.ProxyType).
	/// </summary>
	internal static class ProxyTypeSetter
	{
		internal static void Invoke(Proxy proxy, ProxyType type)
		{
			proxy.ProxyType = (Rebex.Net.ProxyType)type;
		}
	}

	/// <summary>
	/// Sets the proxy host (Proxy.Host).
	/// </summary>
	internal static class ProxyHostSetter
	{
		internal static void Invoke(Proxy proxy, string host)
		{
			proxy.Host = host;
		}
	}

	/// <summary>
	/// Sets the proxy user name (Proxy.UserName).
	/// </summary>
	internal static class ProxyUserNameSetter
	{
		internal static void Invoke(Proxy proxy, string userName)
		{
			proxy.UserName = userName;
		}
	}

	/// <summary>
	/// Sets the proxy password (Proxy.Password).
	/// </summary>
	internal static class ProxyPasswordSetter
	{
		internal static void Invoke(Proxy proxy, string password)
		{
			proxy.Password = password;
		}
	}

	/// <summary>
	/// Sets the proxy port (Proxy.Port).
	/// </summary>
	internal static class ProxyPortSetter
	{
		internal static void Invoke(Proxy proxy, int port)
		{
			proxy.Port = port;
		}
	}

	/// <summary>
	/// Creates TLS settings (new TlsParameters()).
	/// </summary>
	internal static class TlsParametersFactory
	{
		internal static TlsParameters Create()
		{
			return new TlsParameters();
		}
	}

	/// <summary>
	/// Sets how the server certificate is checked (TlsParameters.CertificateVerifier).
	/// </summary>
	internal static class CertificateVerifierSetter
	{
		internal static void Invoke(TlsParameters parameters, CertificateVerifier verifier)
		{
			parameters.CertificateVerifier = verifier;
		}
	}

	#endregion

	#region SFTP client

	/// <summary>
	/// Creates an SFTP client (new Sftp()).
	/// </summary>
	internal static class SftpClientFactory
	{
		internal static Sftp Create()
		{
			return new Sftp();
		}
	}

	/// <summary>
	/// Subscribes to the client's transfer progress (Sftp.TransferProgress).
	/// </summary>
	internal static class SftpTransferProgressBinder
	{
		internal static void Invoke(Sftp sftp, SftpTransferProgressEventHandler handler)
		{
			sftp.TransferProgress += handler;
		}
	}

	/// <summary>
	/// Subscribes to the requests the client makes (Sftp.CommandSent).
	/// </summary>
	internal static class CommandSentBinder
	{
		internal static void Invoke(Sftp sftp, SftpCommandSentEventHandler handler)
		{
			sftp.CommandSent += handler;
		}
	}

	/// <summary>
	/// Subscribes to the outcomes of the client's requests (Sftp.ResponseRead).
	/// </summary>
	internal static class ResponseReadBinder
	{
		internal static void Invoke(Sftp sftp, SftpResponseReadEventHandler handler)
		{
			sftp.ResponseRead += handler;
		}
	}

	/// <summary>
	/// Subscribes to the client's state changes (Sftp.StateChanged).
	/// </summary>
	internal static class SftpStateChangedBinder
	{
		internal static void Invoke(Sftp sftp, SftpStateChangedEventHandler handler)
		{
			sftp.StateChanged += handler;
		}
	}

	/// <summary>
	/// Subscribes to the host-key check (Sftp.FingerprintCheck).
	/// </summary>
	internal static class FingerprintCheckBinder
	{
		internal static void Invoke(Sftp sftp, SshFingerprintEventHandler handler)
		{
			sftp.FingerprintCheck += handler;
		}
	}

	/// <summary>
	/// Returns the client's connection state (Sftp.State).
	/// </summary>
	internal static class SftpClientStateReader
	{
		internal static SftpState Invoke(Sftp sftp)
		{
			return sftp.State;
		}
	}

	/// <summary>
	/// Returns the client's proxy settings (Sftp.Proxy).
	/// </summary>
	internal static class SftpProxyGetter
	{
		internal static Proxy Invoke(Sftp sftp)
		{
			return sftp.Proxy;
		}
	}

	/// <summary>
	/// Sets the time allowed to connect and for each request, in milliseconds (Sftp.Timeout).
	/// </summary>
	internal static class SftpTimeoutSetter
	{
		internal static void Invoke(Sftp sftp, int timeout)
		{
			sftp.Timeout = timeout;
		}
	}

	/// <summary>
	/// Names the server to connect to (Sftp.Connect).
	/// </summary>
	internal static class SftpConnector
	{
		internal static void Invoke(Sftp sftp, string serverName, int serverPort)
		{
			sftp.Connect(serverName, serverPort);
		}
	}

	/// <summary>
	/// Logs in with a password (Sftp.Login).
	/// </summary>
	internal static class SftpPasswordLoginCaller
	{
		internal static void Invoke(Sftp sftp, string userName, string password)
		{
			sftp.Login(userName, password);
		}
	}

	/// <summary>
	/// Reads a private key file (new SshPrivateKey(path, password)).
	/// </summary>
	internal static class PrivateKeyLoader
	{
		internal static SshPrivateKey Create(string path, string password)
		{
			return new SshPrivateKey(path, password);
		}
	}

	/// <summary>
	/// Logs in with a private key (Sftp.Login).
	/// </summary>
	internal static class SftpPrivateKeyLoginCaller
	{
		internal static void Invoke(Sftp sftp, string userName, SshPrivateKey privateKey)
		{
			sftp.Login(userName, privateKey);
		}
	}

	/// <summary>
	/// Closes the connection (Sftp.Disconnect).
	/// </summary>
	internal static class SftpDisconnector
	{
		internal static void Invoke(Sftp sftp)
		{
			sftp.Disconnect();
		}
	}

	/// <summary>
	/// Stops the running transfer (Sftp.Abort).
	/// </summary>
	internal static class SftpTransferAborter
	{
		internal static void Invoke(Sftp sftp)
		{
			sftp.Abort();
		}
	}

	/// <summary>
	/// Returns the server's host key (SshFingerprintEventArgs.HostKey).
	/// </summary>
	internal static class HostKeyGetter
	{
		internal static SshPublicKey Invoke(SshFingerprintEventArgs e)
		{
			return e.HostKey;
		}
	}

	/// <summary>
	/// Returns a key's fingerprint (SshPublicKey.GetFingerprint).
	/// </summary>
	internal static class FingerprintGetter
	{
		internal static string Invoke(SshPublicKey key, SignatureHashAlgorithm algorithm)
		{
			return key.GetFingerprint(algorithm);
		}
	}

	/// <summary>
	/// Accepts or refuses the host key (SshFingerprintEventArgs.Accept).
	/// </summary>
	internal static class FingerprintAcceptSetter
	{
		internal static void Invoke(SshFingerprintEventArgs e, bool accept)
		{
			e.Accept = accept;
		}
	}

	/// <summary>
	/// Returns the request made (SftpCommandSentEventArgs.Command).
	/// </summary>
	internal static class SftpSentCommandGetter
	{
		internal static string Invoke(SftpCommandSentEventArgs e)
		{
			return e.Command;
		}
	}

	/// <summary>
	/// Returns how a request ended (SftpResponseReadEventArgs.Response).
	/// </summary>
	internal static class SftpResponseTextGetter
	{
		internal static string Invoke(SftpResponseReadEventArgs e)
		{
			return e.Response;
		}
	}

	/// <summary>
	/// Returns the bytes moved so far (SftpTransferProgressEventArgs.BytesTransferred).
	/// </summary>
	internal static class SftpBytesTransferredGetter
	{
		internal static long Invoke(SftpTransferProgressEventArgs e)
		{
			return e.BytesTransferred;
		}
	}

	#endregion
}
