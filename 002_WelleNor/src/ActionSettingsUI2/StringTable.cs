using System.Globalization;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Stand-in for the product's hidden string table. It decodes nothing and holds no text:
	/// each id reads as the token "s" + id, which is a valid XML name, format string,
	/// resource name and file-name part, so every path that reads a hidden string runs with it.
	/// </summary>
	public static class StringTable
	{
		public static string ReadString(int id)
		{
			return "s" + id.ToString(CultureInfo.InvariantCulture);
		}
	}
}
