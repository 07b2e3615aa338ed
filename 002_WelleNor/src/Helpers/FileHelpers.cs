// One-call helpers of WelleNor. Files, paths and the environment.
// Each class makes the one call that its callers name; the method names are the ones the callers use.

namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Windows.Forms;

	/// <summary>
	/// Calls <see cref="Path.Combine(string, string)"/>.
	/// </summary>
	internal static class Holder109
	{
		internal static string Invoke(string a, string b)
		{
			return Path.Combine(a, b);
		}

		internal static string Call(string a, string b)
		{
			return Path.Combine(a, b);
		}
	}

	/// <summary>
	/// Calls <see cref="Path.GetFileNameWithoutExtension"/>.
	/// </summary>
	internal static class InstanceHolder29
	{
		internal static string Call(string path)
		{
			return Path.GetFileNameWithoutExtension(path);
		}
	}

	/// <summary>
	/// Calls <see cref="Environment.GetEnvironmentVariables(EnvironmentVariableTarget)"/>.
	/// </summary>
	internal static class LarchStore
	{
		internal static IDictionary Invoke(EnvironmentVariableTarget target)
		{
			return Environment.GetEnvironmentVariables(target);
		}
	}

	/// <summary>
	/// Calls <see cref="Directory.Exists"/>.
	/// </summary>
	internal static class PathExists
	{
		internal static bool Invoke(string path)
		{
			return Directory.Exists(path);
		}
	}

	/// <summary>
	/// Calls <see cref="Path.GetDirectoryName"/>.
	/// </summary>
	internal static class SingletonHolder0393
	{
		internal static string Invoke(string path)
		{
			return Path.GetDirectoryName(path);
		}

		internal static string Call(string path)
		{
			return Path.GetDirectoryName(path);
		}
	}

	/// <summary>
	/// Calls <see cref="File.Exists"/>.
	/// </summary>
	internal static class SingletonHolder069
	{
		internal static bool Call(string path)
		{
			return File.Exists(path);
		}
	}

	/// <summary>
	/// Calls <see cref="File.Delete"/>.
	/// </summary>
	internal static class SingletonHolder143
	{
		internal static void Call(string path)
		{
			File.Delete(path);
		}
	}

	/// <summary>
	/// Calls <see cref="Path.GetTempFileName"/>.
	/// </summary>
	internal static class TempFileName
	{
		internal static string Call()
		{
			return Path.GetTempFileName();
		}
	}

	/// <summary>
	/// Gets <see cref="Application.ExecutablePath"/>, the running program's path.
	/// </summary>
	internal static class Token135
	{
		internal static string Call()
		{
			return Application.ExecutablePath;
		}
	}
}

namespace WelleNor.Actions
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Windows.Forms;

	/// <summary>
	/// Calls <see cref="Directory.Exists"/>.
	/// </summary>
	internal static class DirectoryExistsChecker
	{
		internal static bool FolderExists(string path)
		{
			return Directory.Exists(path);
		}

		internal static bool Call(string path)
		{
			return Directory.Exists(path);
		}
	}
}
