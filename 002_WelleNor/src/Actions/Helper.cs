using System.Globalization;
using System.Text;

namespace WelleNor.Actions
{
	/// <summary>
	/// Small helpers of the FTP and SFTP actions.
	/// </summary>
	internal static class Helper
	{
		/// <summary>
		/// The text of count bytes from offset, read as UTF-8 (what a remote shell prints).
		/// </summary>
		internal static string ByteArrayToString(byte[] bytes, int offset, int count)
		{
			return Encoding.UTF8.GetString(bytes, offset, count);
		}

		/// <summary>
		/// string.Format in the invariant culture.
		/// </summary>
		internal static string FormatInvariant(this string format, params object[] args)
		{
			return string.Format(CultureInfo.InvariantCulture, format, args);
		}

		/// <summary>
		/// Writes the message and value to the debug trace (debug builds only).
		/// </summary>
		internal static void Debug(this string message, string value)
		{
			System.Diagnostics.Debug.WriteLine(message + " " + value);
		}
	}
}
