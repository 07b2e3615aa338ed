using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Native checks of the licence code.
	/// </summary>
	internal static class NativeMethods2
	{
		[DllImport("kernel32.dll")]
		private static extern bool IsDebuggerPresent();

		/// <summary>
		/// True when a managed debugger is attached, or on Windows a native one (kernel32
		/// IsDebuggerPresent, which other systems do not have).
		/// </summary>
		internal static bool IsDebuggerAttached()
		{
			if (Debugger.IsAttached)
				return true;

			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				return IsDebuggerPresent();

			return false;
		}
	}
}
