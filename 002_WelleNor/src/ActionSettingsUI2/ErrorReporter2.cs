using System;
using System.IO;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Reporting services of the program.
	/// </summary>
	internal static partial class ErrorReporter2
	{
		/// <summary>
		/// Makes sure the output folder given on the command line exists.
		/// </summary>
		internal static class Proxy
		{
			/// <summary>
			/// Creates the folder with any missing parents; the empty default (no folder given)
			/// creates nothing.
			/// </summary>
			internal static void Invoke(string path)
			{
				if (CommonHelpers.IsNullOrEmpty(path))
					return;
				Directory.CreateDirectory(path);
			}
		}
	}
}
