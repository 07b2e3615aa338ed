using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Calls into the operating system.
	/// </summary>
	internal static class NativeMethods
	{
		/// <summary>
		/// Throws a SecurityException when a debugger is attached to the process: a managed
		/// debugger (Debugger.IsAttached), or a native one (IsDebuggerPresent on Windows, a tracer
		/// in /proc/self/status elsewhere).
		/// </summary>
		internal static void ThrowIfDebugged()
		{
			if (Debugger.IsAttached || IsNativeDebuggerAttached())
			{
				throw new SecurityException("The program does not run under a debugger.");
			}
		}

		/// <summary>
		/// Flashes the taskbar button of the main window of the build count times (through the
		/// WinMmSoundNative stand-in); on the command line there is no window, so the handle is zero.
		/// </summary>
		internal static void FlashWindow(BuildManager build, int count)
		{
			MainForm2 form = build.MainForm;
			IntPtr handle = IntPtr.Zero;
			if (form != null)
			{
				handle = (IntPtr)build.Invoke((Func<IntPtr>)delegate { return form.Handle; }, null);
			}
			WinMmSoundNative.FlashWindow(handle, count);
		}

		internal static bool IsNativeDebuggerAttached()
		{
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				return IsDebuggerPresent();
			}
			const string status = "/proc/self/status";
			if (!File.Exists(status))
			{
				return false;
			}
			foreach (string line in File.ReadAllLines(status))
			{
				// "TracerPid:\t0" when no process traces this one.
				if (line.StartsWith("TracerPid:", StringComparison.Ordinal))
				{
					return line.Substring("TracerPid:".Length).Trim() != "0";
				}
			}
			return false;
		}

		[DllImport("kernel32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		private static extern bool IsDebuggerPresent();

		/// <summary>
		/// Creates or opens a named event (Windows); the last error tells whether it existed.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		internal static extern IntPtr CreateEvent(IntPtr eventAttributes, int manualReset, int initialState, string name);

		[DllImport("kernel32.dll", EntryPoint = "WaitForSingleObject", SetLastError = true)]
		private static extern uint WaitForSingleObjectCore(IntPtr handle, uint milliseconds);

		/// <summary>
		/// Waits for the object (Windows); result is the wait's outcome (0 signalled, 0x102 timed
		/// out). False when the wait itself failed.
		/// </summary>
		internal static bool WaitForSingleObject(IntPtr handle, int milliseconds, out int result)
		{
			uint outcome = WaitForSingleObjectCore(handle, (uint)milliseconds);
			result = (int)outcome;
			return outcome != 0xFFFFFFFF;
		}
	}
}
