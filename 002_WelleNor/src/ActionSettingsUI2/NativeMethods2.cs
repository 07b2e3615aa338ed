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
		/// <summary>
		/// True when a managed debugger is attached, or a native one (IsDebuggerPresent on
		/// Windows, a tracer in /proc/self/status elsewhere).
		/// </summary>
		internal static bool IsDebuggerAttached()
		{
			return Debugger.IsAttached || NativeMethods.IsNativeDebuggerAttached();
		}
	}
}
