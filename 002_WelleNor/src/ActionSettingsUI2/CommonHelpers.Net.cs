using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Helpers of the FTP and SFTP actions: remote paths, which always use '/', and the text of
	/// their descriptions.
	/// </summary>
	internal static partial class CommonHelpers
	{
		/// <summary>
		/// The separator of remote paths.
		/// </summary>
		internal const string ForwardSlashString = "/";

		/// <summary>
		/// The remote path joined to the working directory; an absolute path, or one with no working
		/// directory to join to, stays as it is.
		/// </summary>
		internal static string SolidPathName(string workingDirectory, string path)
		{
			if (IsNullOrEmpty(workingDirectory) || path == null || path.StartsWith(ForwardSlashString, StringComparison.Ordinal))
				return path;
			return workingDirectory.TrimEnd('/') + ForwardSlashString + path;
		}

		/// <summary>
		/// string.Format that gives an empty text for each placeholder it has no argument for,
		/// instead of throwing.
		/// </summary>
		internal static string Safe_Format(string format, params object[] args)
		{
			int count = args.Length;
			foreach (Match m in Regex.Matches(format, @"(?<!\{)\{(\d+)"))
				count = Math.Max(count, int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) + 1);
			object[] all = new object[count];
			Array.Copy(args, all, args.Length);
			return string.Format(format, all);
		}
	}
}
