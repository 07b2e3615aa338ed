// One-call helpers of WelleNor. Registry, dialogs, the application, the console and threading.
// Each class makes the one call that its callers name; the method names are the ones the callers use.

namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.Threading;
	using System.Windows.Forms;
	using Microsoft.Win32;

	/// <summary>
	/// Calls <see cref="Console.ReadKey(bool)"/> without echo.
	/// </summary>
	internal static class ConsoleKeyReader
	{
		internal static ConsoleKeyInfo Invoke()
		{
			return Console.ReadKey(true);
		}
	}

	/// <summary>
	/// Calls <see cref="Application.Run(Form)"/>.
	/// </summary>
	internal static class ExitReporter
	{
		internal static void Invoke(Form form)
		{
			Application.Run(form);
		}
	}

	/// <summary>
	/// Calls <see cref="Monitor.Exit"/>.
	/// </summary>
	internal static class MonitorExitCaller
	{
		internal static void Call(object target)
		{
			Monitor.Exit(target);
		}
	}

	/// <summary>
	/// Calls <see cref="Console.WriteLine(string)"/>.
	/// </summary>
	internal static class InstanceHolder098
	{
		internal static void Invoke(string text)
		{
			Console.WriteLine(text);
		}
	}

	/// <summary>
	/// Calls <see cref="RegistryKey.DeleteValue(string, bool)"/>.
	/// </summary>
	internal static class IrisStore
	{
		internal static void Invoke(RegistryKey key, string name, bool throwOnMissing)
		{
			key.DeleteValue(name, throwOnMissing);
		}
	}

	/// <summary>
	/// Gets <see cref="Console.KeyAvailable"/>.
	/// </summary>
	internal static class KeyAvailability
	{
		internal static bool Invoke()
		{
			return Console.KeyAvailable;
		}
	}

	/// <summary>
	/// Gets <see cref="ConsoleKeyInfo.Key"/>.
	/// </summary>
	internal static class KeyInfoConverter
	{
		internal static ConsoleKey Invoke(ref ConsoleKeyInfo info)
		{
			return info.Key;
		}
	}

	/// <summary>
	/// Open calls <see cref="RegistryKey.OpenSubKey(string)"/>; Invoke, which opens the key that
	/// ComRegistryStore saves to and deletes from, calls <see cref="RegistryKey.CreateSubKey(string)"/>
	/// (opened for writing, made when missing).
	/// </summary>
	internal static class ProviderHolder37
	{
		internal static RegistryKey Open(RegistryKey key, string name)
		{
			return key.OpenSubKey(name);
		}

		internal static RegistryKey Invoke(RegistryKey key, string name)
		{
			return key.CreateSubKey(name);
		}
	}

	/// <summary>
	/// Calls <see cref="RegistryKey.OpenSubKey(string)"/>.
	/// </summary>
	internal static class RegistryKeyOpener
	{
		internal static RegistryKey Open(RegistryKey key, string name)
		{
			return key.OpenSubKey(name);
		}
	}

	/// <summary>
	/// Calls <see cref="RegistryKey.OpenSubKey(string, bool)"/>.
	/// </summary>
	internal static class RegistryOpener
	{
		internal static RegistryKey GetRegistryKey(RegistryKey key, string name, bool writable)
		{
			return key.OpenSubKey(name, writable);
		}

		internal static RegistryKey Invoke(RegistryKey key, string name, bool writable)
		{
			return key.OpenSubKey(name, writable);
		}
	}

	/// <summary>
	/// Calls <see cref="RegistryKey.GetValue(string)"/>.
	/// </summary>
	internal static class RegistryValueReader
	{
		internal static object Invoke(RegistryKey key, string name)
		{
			return key.GetValue(name);
		}
	}

	/// <summary>
	/// Calls <see cref="RegistryKey.SetValue(string, object)"/>.
	/// </summary>
	internal static class RegistryValueWriter
	{
		internal static void Invoke(RegistryKey key, string name, object value)
		{
			key.SetValue(name, value);
		}
	}

	/// <summary>
	/// Calls <see cref="Monitor.Enter(object, ref bool)"/>.
	/// </summary>
	internal static class MonitorEnterCaller
	{
		internal static void Call(object target, ref bool lockTaken)
		{
			Monitor.Enter(target, ref lockTaken);
		}
	}

	/// <summary>
	/// Calls <see cref="RegistryKey.DeleteSubKeyTree(string, bool)"/>.
	/// </summary>
	internal static class SingletonHolder0413
	{
		internal static void Delete(RegistryKey key, string name, bool throwOnMissing)
		{
			key.DeleteSubKeyTree(name, throwOnMissing);
		}
	}

	/// <summary>
	/// Calls <see cref="RegistryKey.Close"/>.
	/// </summary>
	internal static class SingletonHolder1253
	{
		internal static void CloseRegistryKey(RegistryKey key)
		{
			key.Close();
		}

		internal static void Close(RegistryKey key)
		{
			key.Close();
		}
	}

	/// <summary>
	/// Calls <see cref="MessageBox.Show(string, string, MessageBoxButtons, MessageBoxIcon)"/>.
	/// </summary>
	internal static class StaticHolder009
	{
		internal static DialogResult Invoke(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(text, caption, buttons, icon);
		}
	}

	/// <summary>
	/// Calls <see cref="Clipboard.SetText(string)"/>.
	/// </summary>
	internal static class ClipboardTextSetter
	{
		internal static void Invoke(string text)
		{
			Clipboard.SetText(text);
		}
	}

	/// <summary>
	/// Calls <see cref="Application.SetCompatibleTextRenderingDefault"/>.
	/// </summary>
	internal static class ThemeSetter
	{
		internal static void Invoke(bool value)
		{
			Application.SetCompatibleTextRenderingDefault(value);
		}
	}

	/// <summary>
	/// Calls <see cref="Application.EnableVisualStyles"/>.
	/// </summary>
	internal static class Token022
	{
		internal static void Invoke()
		{
			Application.EnableVisualStyles();
		}
	}
}
