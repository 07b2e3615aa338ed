using System.IO;

namespace WelleNor.Actions
{
	/// <summary>
	/// Local file helpers of the transfer actions.
	/// </summary>
	internal static class FileSystemHelpers
	{
		/// <summary>
		/// The file path with the build's variables expanded.
		/// </summary>
		internal static string PreprocessLocalFileLocation(BuildManager build, string path)
		{
			return build.ExpandVariables(path);
		}

		internal static bool LocalFileExists(string path)
		{
			return File.Exists(path);
		}
	}
}
