using System.Text;

namespace WelleNor.Actions
{
	/// <summary>
	/// Conversions of the settings of the text file actions.
	/// </summary>
	internal static class Utilities
	{
		/// <summary>
		/// The encoding that a setting names: the display name of one of the standard encodings
		/// (as the settings pages store it, e.g. "Unicode (UTF-8)"), or else a name that
		/// Encoding.GetEncoding knows, e.g. "utf-8". An unknown name throws ArgumentException.
		/// </summary>
		internal static Encoding ParseEncoding(string name)
		{
			foreach (Encoding encoding in new Encoding[] { Encoding.UTF8, Encoding.ASCII, Encoding.Unicode, Encoding.UTF32, Encoding.BigEndianUnicode, Encoding.UTF7, Encoding.Default })
			{
				if (encoding.EncodingName == name)
					return encoding;
			}
			return Encoding.GetEncoding(name);
		}
	}
}
