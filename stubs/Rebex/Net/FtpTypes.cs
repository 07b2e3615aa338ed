// Stand-in for the types around Rebex.Net.Ftp (Rebex, paid licence, not used here): its states,
// replies, errors, listings and event arguments. Ftp fills them from what FluentFTP reports.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Rebex.Net
{
	public enum FtpState
	{
		Disconnected,
		Ready
	}

	/// <summary>
	/// How TLS is used on an FTP connection.
	/// </summary>
	public enum FtpSecurity
	{
		/// <summary>
		/// TLS from the moment the socket opens (FTPS, usually port 990).
		/// </summary>
		Implicit
	}

	public enum FtpTransferType
	{
		Ascii,
		Binary
	}

	/// <summary>
	/// A reply of the FTP server.
	/// </summary>
	public class FtpResponse
	{
		internal FtpResponse(string code)
		{
			Code = int.Parse(code, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The three-digit reply code, e.g. 550.
		/// </summary>
		public int Code { get; }

		/// <summary>
		/// The first digit of the reply code: 2 done, 3 more needed, 4 transient and 5 permanent
		/// failure.
		/// </summary>
		public int Group
		{
			get { return Code / 100; }
		}
	}

	/// <summary>
	/// An FTP command the server refused, with the server's reply.
	/// </summary>
	public class FtpException : Exception
	{
		internal FtpException(string message, FtpResponse response, Exception innerException)
			: base(message, innerException)
		{
			Response = response;
		}

		public FtpResponse Response { get; }
	}

	/// <summary>
	/// One entry of a directory listing.
	/// </summary>
	public class FtpItem
	{
		internal FtpItem(string name, bool isFile, bool isDirectory, DateTime date, long size)
		{
			Name = name;
			IsFile = isFile;
			IsDirectory = isDirectory;
			Date = date;
			Size = size;
		}

		public string Name { get; }

		public bool IsFile { get; }

		public bool IsDirectory { get; }

		/// <summary>
		/// The time of the last change, as the server lists it.
		/// </summary>
		public DateTime Date { get; }

		public long Size { get; }
	}

	/// <summary>
	/// A directory listing.
	/// </summary>
	public class FtpList : IEnumerable<FtpItem>
	{
		private readonly List<FtpItem> items;

		internal FtpList(List<FtpItem> items)
		{
			this.items = items;
		}

		public FtpItem this[int index]
		{
			get { return items[index]; }
		}

		public int Count
		{
			get { return items.Count; }
		}

		public IEnumerator<FtpItem> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class FtpCommandSentEventArgs : EventArgs
	{
		internal FtpCommandSentEventArgs(string command)
		{
			Command = command;
		}

		/// <summary>
		/// The command line sent, with the password masked.
		/// </summary>
		public string Command { get; }
	}

	public class FtpResponseReadEventArgs : EventArgs
	{
		internal FtpResponseReadEventArgs(string response)
		{
			Response = response;
		}

		/// <summary>
		/// One line of the server's reply, code included.
		/// </summary>
		public string Response { get; }
	}

	public class FtpStateChangedEventArgs : EventArgs
	{
	}

	public class FtpTransferProgressEventArgs : EventArgs
	{
		internal FtpTransferProgressEventArgs(long bytesTransferred)
		{
			BytesTransferred = bytesTransferred;
		}

		/// <summary>
		/// Bytes of the current file moved so far.
		/// </summary>
		public long BytesTransferred { get; }
	}

	public delegate void FtpCommandSentEventHandler(object sender, FtpCommandSentEventArgs e);

	public delegate void FtpResponseReadEventHandler(object sender, FtpResponseReadEventArgs e);

	public delegate void FtpStateChangedEventHandler(object sender, FtpStateChangedEventArgs e);

	public delegate void FtpTransferProgressEventHandler(object sender, FtpTransferProgressEventArgs e);
}
