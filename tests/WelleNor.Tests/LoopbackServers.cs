using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// Servers on 127.0.0.1 for the network actions, started by a test and stopped when it ends:
	/// vsftpd (anonymous, with a writable pub folder), sshd (root by key) and a small SMTP sink and
	/// HTTP file server of our own. vsftpd and sshd come from Debian's vsftpd and openssh-server and
	/// need root, as in CI.
	/// </summary>
	internal static class Loopback
	{
		/// <summary>
		/// A port that was free a moment ago.
		/// </summary>
		internal static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		internal static string TempFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "wn-net-" + Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			return folder;
		}

		internal static string Run(string program, string arguments)
		{
			ProcessStartInfo info = new ProcessStartInfo(program, arguments);
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			info.RedirectStandardError = true;
			using (Process process = Process.Start(info))
			{
				string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
				process.WaitForExit();
				Assert.True(process.ExitCode == 0, program + " " + arguments + ": " + output);
				return output;
			}
		}

		internal static void WaitForPort(int port, Process process)
		{
			for (int i = 0; i < 100; i++)
			{
				try
				{
					using (TcpClient client = new TcpClient())
					{
						client.Connect(IPAddress.Loopback, port);
						return;
					}
				}
				catch (SocketException)
				{
					Assert.False(process != null && process.HasExited, "the server ended at start");
					Thread.Sleep(100);
				}
			}
			Assert.True(false, "no server on port " + port);
		}
	}

	/// <summary>
	/// vsftpd with anonymous login; FTP "/" is Root and "/pub" (PubFolder) is writable.
	/// </summary>
	internal sealed class FtpServer : IDisposable
	{
		private readonly Process process;
		internal readonly string Folder = Loopback.TempFolder();
		internal readonly int Port = Loopback.FreePort();

		internal string Root
		{
			get { return Path.Combine(Folder, "root"); }
		}

		internal string PubFolder
		{
			get { return Path.Combine(Root, "pub"); }
		}

		internal FtpServer()
		{
			Directory.CreateDirectory(PubFolder);
			Loopback.Run("chown", "ftp \"" + PubFolder + "\"");
			Directory.CreateDirectory("/var/run/vsftpd/empty");
			int passive = 30000 + new Random().Next(20000);
			string config = Path.Combine(Folder, "vsftpd.conf");
			File.WriteAllText(config, string.Join("\n", new[]
			{
				"listen=YES", "listen_ipv6=NO", "listen_address=127.0.0.1", "listen_port=" + Port, "background=NO",
				"anonymous_enable=YES", "local_enable=NO", "no_anon_password=YES", "anon_root=" + Root,
				"write_enable=YES", "anon_upload_enable=YES", "anon_mkdir_write_enable=YES", "anon_other_write_enable=YES",
				"anon_umask=022", "secure_chroot_dir=/var/run/vsftpd/empty", "seccomp_sandbox=NO",
				"pasv_enable=YES", "pasv_address=127.0.0.1", "pasv_min_port=" + passive, "pasv_max_port=" + (passive + 100), ""
			}));
			ProcessStartInfo info = new ProcessStartInfo("/usr/sbin/vsftpd", "\"" + config + "\"");
			info.UseShellExecute = false;
			process = Process.Start(info);
			Loopback.WaitForPort(Port, process);
		}

		public void Dispose()
		{
			if (!process.HasExited)
				process.Kill();
			process.WaitForExit();
			Directory.Delete(Folder, true);
		}
	}

	/// <summary>
	/// sshd that lets root in with the key in UserKey (no passphrase); Fingerprint is its host
	/// key's MD5 fingerprint as ssh-keygen prints it (aa:bb:…).
	/// </summary>
	internal sealed class SshServer : IDisposable
	{
		private readonly Process process;
		internal readonly string Folder = Loopback.TempFolder();
		internal readonly int Port = Loopback.FreePort();
		internal readonly string Fingerprint;

		internal string UserKey
		{
			get { return Path.Combine(Folder, "userkey"); }
		}

		internal SshServer()
		{
			string hostKey = Path.Combine(Folder, "hostkey");
			Loopback.Run("ssh-keygen", "-q -t ed25519 -N \"\" -f \"" + hostKey + "\"");
			Loopback.Run("ssh-keygen", "-q -t ed25519 -N \"\" -f \"" + UserKey + "\"");
			string authorized = Path.Combine(Folder, "authorized_keys");
			File.Copy(UserKey + ".pub", authorized);
			string line = Loopback.Run("ssh-keygen", "-l -E md5 -f \"" + hostKey + ".pub\"");
			Fingerprint = line.Split(' ')[1].Substring("MD5:".Length);

			string config = Path.Combine(Folder, "sshd_config");
			File.WriteAllText(config, string.Join("\n", new[]
			{
				"Port " + Port, "ListenAddress 127.0.0.1", "HostKey " + hostKey, "PidFile " + Path.Combine(Folder, "sshd.pid"),
				"AuthorizedKeysFile " + authorized, "StrictModes no", "PermitRootLogin prohibit-password",
				"PasswordAuthentication yes", "KbdInteractiveAuthentication no", "UsePAM no", "Subsystem sftp internal-sftp", ""
			}));
			Directory.CreateDirectory("/run/sshd");
			ProcessStartInfo info = new ProcessStartInfo("/usr/sbin/sshd", "-D -f \"" + config + "\" -E \"" + Path.Combine(Folder, "sshd.log") + "\"");
			info.UseShellExecute = false;
			process = Process.Start(info);
			Loopback.WaitForPort(Port, process);
		}

		public void Dispose()
		{
			if (!process.HasExited)
				process.Kill();
			process.WaitForExit();
			Directory.Delete(Folder, true);
		}
	}

	/// <summary>
	/// An SMTP server that takes every message and keeps its envelope and text.
	/// </summary>
	internal sealed class SmtpSink : IDisposable
	{
		internal sealed class Message
		{
			internal string From;
			internal readonly List<string> Recipients = new List<string>();
			internal string Data;
		}

		private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		private readonly Thread thread;
		internal readonly List<Message> Messages = new List<Message>();

		internal int Port
		{
			get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
		}

		internal SmtpSink()
		{
			listener.Start();
			thread = new Thread(Serve);
			thread.IsBackground = true;
			thread.Start();
		}

		private void Serve()
		{
			try
			{
				while (true)
				{
					using (TcpClient client = listener.AcceptTcpClient())
					using (NetworkStream stream = client.GetStream())
					{
						StreamReader reader = new StreamReader(stream, Encoding.ASCII);
						StreamWriter writer = new StreamWriter(stream, Encoding.ASCII);
						writer.NewLine = "\r\n";
						writer.AutoFlush = true;
						writer.WriteLine("220 sink ready");
						Message message = new Message();
						string line;
						while ((line = reader.ReadLine()) != null)
						{
							string command = line.ToUpperInvariant();
							if (command.StartsWith("EHLO") || command.StartsWith("HELO"))
								writer.WriteLine("250 sink");
							else if (command.StartsWith("MAIL FROM:"))
							{
								message.From = line.Substring(10).Trim();
								writer.WriteLine("250 OK");
							}
							else if (command.StartsWith("RCPT TO:"))
							{
								message.Recipients.Add(line.Substring(8).Trim());
								writer.WriteLine("250 OK");
							}
							else if (command == "DATA")
							{
								writer.WriteLine("354 go on");
								StringBuilder data = new StringBuilder();
								while ((line = reader.ReadLine()) != null && line != ".")
									data.AppendLine(line);
								message.Data = data.ToString();
								lock (Messages)
									Messages.Add(message);
								message = new Message();
								writer.WriteLine("250 queued");
							}
							else if (command == "QUIT")
							{
								writer.WriteLine("221 bye");
								break;
							}
							else
								writer.WriteLine("250 OK");
						}
					}
				}
			}
			catch (SocketException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
			catch (InvalidOperationException)
			{
			}
		}

		public void Dispose()
		{
			listener.Stop();
		}
	}

	/// <summary>
	/// Serves the files of Folder over HTTP; a missing file gives 404.
	/// </summary>
	internal sealed class HttpFileServer : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();
		internal readonly string Folder = Loopback.TempFolder();
		internal readonly string Prefix;

		internal HttpFileServer()
		{
			Prefix = "http://127.0.0.1:" + Loopback.FreePort() + "/";
			listener.Prefixes.Add(Prefix);
			listener.Start();
			Thread thread = new Thread(Serve);
			thread.IsBackground = true;
			thread.Start();
		}

		private void Serve()
		{
			try
			{
				while (listener.IsListening)
				{
					HttpListenerContext context = listener.GetContext();
					string file = Path.Combine(Folder, context.Request.Url.AbsolutePath.TrimStart('/'));
					if (File.Exists(file))
					{
						byte[] bytes = File.ReadAllBytes(file);
						context.Response.ContentLength64 = bytes.Length;
						context.Response.OutputStream.Write(bytes, 0, bytes.Length);
					}
					else
					{
						context.Response.StatusCode = 404;
					}
					context.Response.Close();
				}
			}
			catch (HttpListenerException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
		}

		public void Dispose()
		{
			listener.Close();
			Directory.Delete(Folder, true);
		}
	}
}
