// Stand-in for Rebex.Net.Proxy, ProxyType, TlsParameters and CertificateVerifier (Rebex, paid licence,
// not used here). The settings are only kept; Ftp hands them on to FluentFTP and Sftp to SSH.NET.
using System.Net.Security;

namespace Rebex.Net
{
	/// <summary>
	/// The kind of proxy a client connects through. Numbered as WelleNor's own ProxyType, which is
	/// cast to it.
	/// </summary>
	public enum ProxyType
	{
		None = 0,
		Socks4 = 1,
		Socks4a = 2,
		Socks5 = 3,
		HttpConnect = 4,
		FtpSite = 5,
		FtpUser = 6,
		FtpOpen = 7
	}

	/// <summary>
	/// The proxy a client connects through; <see cref="ProxyType.None"/> until set.
	/// </summary>
	public class Proxy
	{
		public ProxyType ProxyType { get; set; }

		public string Host { get; set; }

		public int Port { get; set; }

		public string UserName { get; set; }

		public string Password { get; set; }
	}

	/// <summary>
	/// Decides whether a server certificate is trusted.
	/// </summary>
	public class CertificateVerifier
	{
		private static readonly CertificateVerifier defaultVerifier = new CertificateVerifier();

		private CertificateVerifier()
		{
		}

		/// <summary>
		/// Trusts a certificate that the system's own validation passes (chain, name, dates).
		/// </summary>
		public static CertificateVerifier Default
		{
			get { return defaultVerifier; }
		}

		internal bool Verify(SslPolicyErrors errors)
		{
			return errors == SslPolicyErrors.None;
		}
	}

	/// <summary>
	/// TLS settings of a secured connection.
	/// </summary>
	public class TlsParameters
	{
		public CertificateVerifier CertificateVerifier { get; set; }
	}
}
