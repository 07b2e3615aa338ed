using System;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Helpers of the drive and system actions (SubstAdd, MapNetworkDrive, UnmapNetworkDrive).
	/// </summary>
	internal static partial class CommonHelpers
	{
		/// <summary>
		/// The drive as the Windows tools take it, its letter upper-cased and followed by a colon:
		/// "z", "z:" and "Z:\" all give "Z:".
		/// </summary>
		internal static string NormalizeDriveLetter(string drive)
		{
			return drive.Trim().TrimEnd('\\', '/', ':').ToUpperInvariant() + ":";
		}

		/// <summary>
		/// The text with each %NAME% of an environment variable replaced by its value.
		/// </summary>
		internal static string ReplaceEnvironmentVariables(string text)
		{
			return Environment.ExpandEnvironmentVariables(text);
		}
	}
}
