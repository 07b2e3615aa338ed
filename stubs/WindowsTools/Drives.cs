// The drive letters of the net use and subst stand-ins: one entry per letter (upper case) in the folder
// named by the environment variable WINDOWS_DRIVES, or ~/.windows-drives.
using System;
using System.IO;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class Drives
	{
		internal static string Folder
		{
			get
			{
				string folder = Environment.GetEnvironmentVariable("WINDOWS_DRIVES");
				return string.IsNullOrEmpty(folder) ? System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".windows-drives") : folder;
			}
		}

		/// <summary>
		/// The entry of the drive ("q:" or "Q:\" gives the entry Q).
		/// </summary>
		internal static string Path(string drive)
		{
			return System.IO.Path.Combine(Folder, drive.Substring(0, 1).ToUpperInvariant());
		}

		/// <summary>
		/// True when the letter is in use.
		/// </summary>
		internal static bool Exists(string entry)
		{
			return File.Exists(entry) || Directory.Exists(entry);
		}
	}
}
