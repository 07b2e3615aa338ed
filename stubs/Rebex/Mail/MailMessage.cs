// Stand-in for Rebex.Mail.MailMessage, Attachment, AttachmentCollection and MailPriority (Rebex, paid
// licence, not used here). Save hands the message on to MimeKit, which writes it as MIME.
using System.Collections.Generic;
using System.IO;
using MimeKit;
using Rebex.Mime.Headers;

namespace Rebex.Mail
{
	/// <summary>
	/// Priority of a message, written as its X-Priority header (none for Normal).
	/// </summary>
	public enum MailPriority
	{
		Normal,
		Low,
		High
	}

	/// <summary>
	/// A file attached to a message; the file is read when the attachment is made.
	/// </summary>
	public class Attachment
	{
		public Attachment(string fileName)
		{
			Entity = new MimeKit.AttachmentCollection().Add(fileName);
		}

		internal MimeEntity Entity { get; }
	}

	public class AttachmentCollection
	{
		internal AttachmentCollection()
		{
		}

		internal List<Attachment> Items { get; } = new List<Attachment>();

		public void Add(Attachment attachment)
		{
			Items.Add(attachment);
		}
	}

	/// <summary>
	/// An e-mail message: addresses, subject, text and HTML bodies and attachments.
	/// </summary>
	public class MailMessage
	{
		public MailAddressCollection From { get; } = new MailAddressCollection();

		public MailAddressCollection To { get; } = new MailAddressCollection();

		public MailAddressCollection CC { get; } = new MailAddressCollection();

		public MailAddressCollection Bcc { get; } = new MailAddressCollection();

		public MailAddressCollection ReplyTo { get; } = new MailAddressCollection();

		public string Subject { get; set; }

		public string BodyText { get; set; }

		public string BodyHtml { get; set; }

		public MailPriority Priority { get; set; }

		public AttachmentCollection Attachments { get; } = new AttachmentCollection();

		/// <summary>
		/// Writes the message in MIME format, Bcc header included (an SMTP client leaves it out of
		/// what it sends).
		/// </summary>
		public void Save(Stream output)
		{
			var message = new MimeMessage();
			Copy(From, message.From);
			Copy(To, message.To);
			Copy(CC, message.Cc);
			Copy(Bcc, message.Bcc);
			Copy(ReplyTo, message.ReplyTo);
			if (Subject != null)
				message.Subject = Subject;
			if (Priority == MailPriority.High)
				message.XPriority = XMessagePriority.High;
			else if (Priority == MailPriority.Low)
				message.XPriority = XMessagePriority.Low;

			var body = new BodyBuilder { TextBody = BodyText, HtmlBody = BodyHtml };
			foreach (Attachment attachment in Attachments.Items)
				body.Attachments.Add(attachment.Entity);
			message.Body = body.ToMessageBody();
			message.WriteTo(output);
		}

		private static void Copy(MailAddressCollection from, InternetAddressList to)
		{
			foreach (MailAddress address in from.Items)
				to.Add(address.Mailbox);
		}
	}
}
