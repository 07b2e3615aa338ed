// Stand-in for the types around Rebex.Net.Sftp (Rebex, paid licence, not used here): its state,
// listings, event arguments and SSH keys. Sftp fills them from SSH.NET.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using Rebex.Security.Certificates;
using Renci.SshNet;

namespace Rebex.Net
{
	public enum SftpState
	{
		Disconnected,
		Ready
	}

	/// <summary>
	/// One entry of a remote directory.
	/// </summary>
	public class SftpItem
	{
		internal SftpItem(Renci.SshNet.Sftp.ISftpFile file)
		{
			Name = file.Name;
			IsFile = file.IsRegularFile;
			IsDirectory = file.IsDirectory;
			DateAccessed = file.LastAccessTime;
			DateModified = file.LastWriteTime;
			Size = file.Length;
		}

		public string Name { get; }

		public bool IsFile { get; }

		public bool IsDirectory { get; }

		public DateTime DateAccessed { get; }

		/// <summary>
		/// Always <see cref="DateTime.MinValue"/>: SFTP version 3, which SSH.NET speaks, carries no
		/// creation time.
		/// </summary>
		public DateTime DateCreated { get; }

		public DateTime DateModified { get; }

		public long Size { get; }
	}

	/// <summary>
	/// A remote directory listing.
	/// </summary>
	public class SftpItemCollection : IEnumerable<SftpItem>
	{
		private readonly List<SftpItem> items;

		internal SftpItemCollection(List<SftpItem> items)
		{
			this.items = items;
		}

		public SftpItem this[int index]
		{
			get { return items[index]; }
		}

		public int Count
		{
			get { return items.Count; }
		}

		public IEnumerator<SftpItem> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// The server's public host key.
	/// </summary>
	public class SshPublicKey
	{
		private readonly byte[] blob;

		internal SshPublicKey(byte[] blob)
		{
			this.blob = blob;
		}

		/// <summary>
		/// The key's fingerprint as "ssh-keygen -l -E md5" prints it, without the "MD5:" prefix:
		/// lower-case hex byte pairs joined by colons. SignatureHashAlgorithm has the one value MD5.
		/// </summary>
		public string GetFingerprint(SignatureHashAlgorithm algorithm)
		{
			using (MD5 md5 = MD5.Create())
				return BitConverter.ToString(md5.ComputeHash(blob)).Replace('-', ':').ToLowerInvariant();
		}
	}

	/// <summary>
	/// A private key read from a key file (OpenSSH, PuTTY or SSH.com format).
	/// </summary>
	public class SshPrivateKey
	{
		public SshPrivateKey(string path, string password)
		{
			File = new PrivateKeyFile(path, password);
		}

		internal PrivateKeyFile File { get; }
	}

	public class SftpCommandSentEventArgs : EventArgs
	{
		internal SftpCommandSentEventArgs(string command)
		{
			Command = command;
		}

		/// <summary>
		/// The request made, written like an sftp command line.
		/// </summary>
		public string Command { get; }
	}

	public class SftpResponseReadEventArgs : EventArgs
	{
		internal SftpResponseReadEventArgs(string response)
		{
			Response = response;
		}

		/// <summary>
		/// "OK", or the error the request ended with.
		/// </summary>
		public string Response { get; }
	}

	public class SftpStateChangedEventArgs : EventArgs
	{
	}

	public class SftpTransferProgressEventArgs : EventArgs
	{
		internal SftpTransferProgressEventArgs(long bytesTransferred)
		{
			BytesTransferred = bytesTransferred;
		}

		/// <summary>
		/// Bytes of the current file moved so far.
		/// </summary>
		public long BytesTransferred { get; }
	}

	public class SshFingerprintEventArgs : EventArgs
	{
		internal SshFingerprintEventArgs(SshPublicKey hostKey)
		{
			HostKey = hostKey;
		}

		public SshPublicKey HostKey { get; }

		/// <summary>
		/// Set by the handler: whether the connection goes on with this host key.
		/// </summary>
		public bool Accept { get; set; }
	}

	public delegate void SftpCommandSentEventHandler(object sender, SftpCommandSentEventArgs e);

	public delegate void SftpResponseReadEventHandler(object sender, SftpResponseReadEventArgs e);

	public delegate void SftpStateChangedEventHandler(object sender, SftpStateChangedEventArgs e);

	public delegate void SftpTransferProgressEventHandler(object sender, SftpTransferProgressEventArgs e);

	public delegate void SshFingerprintEventHandler(object sender, SshFingerprintEventArgs e);
}
