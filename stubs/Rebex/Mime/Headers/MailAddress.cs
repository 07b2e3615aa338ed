// Stand-in for Rebex.Mime.Headers.MailAddress and MailAddressCollection (Rebex, paid licence, not
// used here). MailMessage hands the addresses on to MimeKit.
using System.Collections.Generic;
using MimeKit;

namespace Rebex.Mime.Headers
{
	/// <summary>
	/// A mail address with its display name.
	/// </summary>
	public class MailAddress
	{
		public MailAddress(string address, string displayName)
		{
			Mailbox = new MailboxAddress(displayName, address);
		}

		internal MailboxAddress Mailbox { get; }
	}

	/// <summary>
	/// The addresses of one header (From, To, CC, …).
	/// </summary>
	public class MailAddressCollection
	{
		internal MailAddressCollection()
		{
		}

		internal List<MailAddress> Items { get; } = new List<MailAddress>();

		public void Add(MailAddress address)
		{
			Items.Add(address);
		}
	}
}
