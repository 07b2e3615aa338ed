// Stand-in for Rebex.Net.Smtp (Rebex, paid licence, not used here). Hands the work on to MailKit's
// SmtpClient; the message saved by MailMessage.Save is read back by MimeKit and sent, the envelope
// (sender, To, Cc and Bcc recipients) taken from its headers.
using System;
using System.IO;
using System.Threading;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using Rebex.IO;

namespace Rebex.Net
{
	/// <summary>
	/// An SMTP client.
	/// </summary>
	public class Smtp
	{
		private readonly SmtpClient client = new SmtpClient();
		private readonly CancellationTokenSource abort = new CancellationTokenSource();

		/// <summary>
		/// Raised while a message is sent; a handler may call <see cref="Abort"/>.
		/// </summary>
		public event SmtpTransferProgressEventHandler TransferProgress;

		/// <summary>
		/// Connects with the security the caller's own enum names: None (plain), Implicit (TLS from
		/// the start) or Explicit (STARTTLS). With parameters null the system's certificate check
		/// applies.
		/// </summary>
		public void Connect(string serverName, int serverPort, TlsParameters parameters, Enum security)
		{
			if (parameters?.CertificateVerifier != null)
				client.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => parameters.CertificateVerifier.Verify(errors);

			SecureSocketOptions options;
			switch (security.ToString())
			{
				case "Implicit":
					options = SecureSocketOptions.SslOnConnect;
					break;
				case "Explicit":
					options = SecureSocketOptions.StartTls;
					break;
				default:
					options = SecureSocketOptions.None;
					break;
			}
			client.Connect(serverName, serverPort, options);
		}

		public void Login(string userName, string password)
		{
			client.Authenticate(userName, password);
		}

		/// <summary>
		/// Sends the MIME message that the stream holds from its current position.
		/// </summary>
		public void Send(Stream message)
		{
			client.Send(MimeMessage.Load(message), abort.Token,
				new TransferProgressRelay(bytes => TransferProgress?.Invoke(this, new SmtpTransferProgressEventArgs(bytes))));
		}

		/// <summary>
		/// Stops the message being sent: Send ends with an OperationCanceledException.
		/// </summary>
		public void Abort()
		{
			abort.Cancel();
		}

		public void Disconnect()
		{
			client.Disconnect(true);
		}
	}

	public class SmtpTransferProgressEventArgs : EventArgs
	{
		internal SmtpTransferProgressEventArgs(long bytesTransferred)
		{
			BytesTransferred = bytesTransferred;
		}

		/// <summary>
		/// Bytes of the message sent so far.
		/// </summary>
		public long BytesTransferred { get; }
	}

	public delegate void SmtpTransferProgressEventHandler(object sender, SmtpTransferProgressEventArgs e);
}
