using System.IO;

namespace WelleNor
{
	/// <summary>
	/// Text helpers of the tool options (DotNetToolsOptions' folder lists).
	/// </summary>
	internal static class StringHelpers
	{
		/// <summary>
		/// The folder with a directory separator at its end, so a file name can be appended; a
		/// folder that already ends with one (either kind) is returned unchanged.
		/// </summary>
		internal static string AppendDirSeperator(string folder)
		{
			if (folder.EndsWith("\\") || folder.EndsWith("/"))
			{
				return folder;
			}
			return folder + Path.DirectorySeparatorChar;
		}

		/// <summary>
		/// True when the text is neither null nor empty.
		/// </summary>
		internal static bool IsNotEmpty(string text)
		{
			return !string.IsNullOrEmpty(text);
		}
	}
}
