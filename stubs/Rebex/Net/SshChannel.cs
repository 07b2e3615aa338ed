// Stand-in for Rebex.Net.SshSession and SshChannel (Rebex, paid licence, not used here). SSH.NET's
// SftpClient does not share its SSH connection, so the session opens a second one with the same
// server, user and key check (an SshClient) when the first channel is asked for; an exec channel
// is an SSH.NET SshCommand whose output is read as it arrives.
using System;
using System.Threading;
using Renci.SshNet;

namespace Rebex.Net
{
	public enum SshChannelState
	{
		Connected,
		Closed
	}

	public enum SocketSelectMode
	{
		/// <summary>
		/// Wait until a Receive would not block.
		/// </summary>
		SelectRead
	}

	/// <summary>
	/// The SSH session of an <see cref="Sftp"/> client.
	/// </summary>
	public class SshSession
	{
		private readonly Func<SshClient> connect;
		private SshClient client;

		internal SshSession(Func<SshClient> connect)
		{
			this.connect = connect;
		}

		/// <summary>
		/// Opens a session channel, e.g. for <see cref="SshChannel.RequestExec"/>.
		/// </summary>
		public SshChannel OpenSession()
		{
			if (client == null)
				client = connect();
			return new SshChannel(client);
		}

		internal void Close()
		{
			client?.Dispose();
			client = null;
		}
	}

	/// <summary>
	/// A session channel running one command.
	/// </summary>
	public class SshChannel
	{
		private readonly SshClient client;
		private SshCommand command;
		private IAsyncResult execution;

		internal SshChannel(SshClient client)
		{
			this.client = client;
		}

		/// <summary>
		/// Connected until the command has ended and all of its output has been received.
		/// </summary>
		public SshChannelState State
		{
			get
			{
				return execution != null && execution.IsCompleted && command.OutputStream.Length == 0
					? SshChannelState.Closed
					: SshChannelState.Connected;
			}
		}

		/// <summary>
		/// Starts the command on the server.
		/// </summary>
		public void RequestExec(string commandLine)
		{
			command = client.CreateCommand(commandLine);
			execution = command.BeginExecute();
		}

		/// <summary>
		/// Waits up to the given microseconds until output has arrived or the command has ended;
		/// false if neither happened in time. 0 or less waits without limit, as Sftp.Timeout does
		/// (callers pass Timeout * 1000).
		/// </summary>
		public bool Poll(int microSeconds, SocketSelectMode mode)
		{
			return SpinWait.SpinUntil(() => execution.IsCompleted || command.OutputStream.Length > 0,
				microSeconds <= 0 ? Timeout.Infinite : Math.Max(1, microSeconds / 1000));
		}

		/// <summary>
		/// Reads output the command has written; 0 once it has ended and everything was read.
		/// </summary>
		public int Receive(byte[] buffer, int offset, int count)
		{
			return command.OutputStream.Read(buffer, offset, count);
		}

		public void Close()
		{
			command?.Dispose();
		}
	}
}
