using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Taskbar;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Stand-in for the Windows calls of winmm, shlwapi, user32 and the taskbar that the program
	/// makes: there is no Windows here, so sounds, window flashing and taskbar progress are written
	/// to the error output as what would have been done; the byte-size text and the foreground
	/// window are worked out with WinForms.
	/// </summary>
	internal static class WinMmSoundNative
	{
		internal const uint SND_ASYNC = 0x0001;
		internal const uint SND_NODEFAULT = 0x0002;
		internal const uint SND_ALIAS = 0x00010000;
		internal const uint SND_FILENAME = 0x00020000;

		static int lastPercent = -1;

		/// <summary>
		/// Plays a sound file or a system sound alias (as the flags say); here it is written to the
		/// error output. Always reports success, as PlaySound does once the sound is queued.
		/// </summary>
		internal static bool PlaySound(string sound, IntPtr module, uint flags)
		{
			string kind = (flags & SND_FILENAME) != 0 ? "file" : "alias";
			Log(string.Format(CultureInfo.InvariantCulture, "play sound {0} \"{1}\" (flags 0x{2:X})", kind, sound, flags));
			return true;
		}

		/// <summary>
		/// Writes the size as the shell shows it (bytes, KB, MB, … with three significant
		/// digits) into the buffer, at most bufferSize characters; zero when it does not fit.
		/// </summary>
		internal static IntPtr StrFormatByteSize(long size, StringBuilder buffer, int bufferSize)
		{
			string[] units = { "KB", "MB", "GB", "TB", "PB", "EB" };
			string text;
			if (size < 1024)
			{
				text = size.ToString(CultureInfo.CurrentCulture) + " bytes";
			}
			else
			{
				double value = size / 1024.0;
				int unit = 0;
				while (value >= 1024 && unit < units.Length - 1)
				{
					value /= 1024;
					unit++;
				}
				// Three significant digits, cut rather than rounded: 1.45 KB, 14.5 KB, 145 KB.
				double digits = value >= 100 ? 1 : value >= 10 ? 10 : 100;
				value = Math.Floor(value * digits) / digits;
				text = value.ToString(CultureInfo.CurrentCulture) + " " + units[unit];
			}
			if (text.Length >= bufferSize)
			{
				return IntPtr.Zero;
			}
			buffer.Length = 0;
			buffer.Append(text);
			return new IntPtr(1);
		}

		/// <summary>
		/// The caret position of the focused window; WinForms on Mono keeps no caret that can be
		/// asked, so this reports failure with the point at the origin.
		/// </summary>
		internal static bool GetCaretPos(out Point point)
		{
			point = Point.Empty;
			return false;
		}

		/// <summary>
		/// The handle of the active window of this program, or zero when none is active.
		/// </summary>
		internal static IntPtr GetForegroundWindow()
		{
			Form form = Form.ActiveForm;
			return form != null ? form.Handle : IntPtr.Zero;
		}

		/// <summary>
		/// Flashes the window's taskbar button count times; here it is written to the error output.
		/// </summary>
		internal static void FlashWindow(IntPtr handle, int count)
		{
			Log(string.Format(CultureInfo.InvariantCulture, "flash window 0x{0:X} {1} times", handle.ToInt64(), count));
		}

		/// <summary>
		/// Sets the state of the progress shown on the taskbar button.
		/// </summary>
		internal static void SetProgressState(TaskbarProgressBarState state)
		{
			Log("taskbar progress state " + state);
		}

		/// <summary>
		/// Sets the progress shown on the taskbar button, in percent; only a change is written.
		/// </summary>
		internal static void SetProgressValue(int percent)
		{
			if (percent == lastPercent)
			{
				return;
			}
			lastPercent = percent;
			Log("taskbar progress " + percent.ToString(CultureInfo.InvariantCulture) + "%");
		}

		/// <summary>
		/// Shows the progress of the running build, in percent, on the taskbar button.
		/// </summary>
		internal static void Update(int percent)
		{
			SetProgressValue(percent);
		}

		private static void Log(string text)
		{
			Console.Error.WriteLine("WinMmSoundNative: " + text);
		}
	}
}
