using Microsoft.Win32;

namespace WelleNor.Actions
{
	/// <summary>
	/// Opening the root key of a hive and naming a key under it, for the registry actions.
	/// </summary>
	internal static class RegistryKeyHelper
	{
		/// <summary>
		/// The root key of the hive in the given view; the caller closes it.
		/// </summary>
		internal static RegistryKey OpenBaseKey(RegistryHive hive, RegistryView view)
		{
			return RegistryKey.OpenBaseKey(hive, view);
		}

		/// <summary>
		/// The full name of the subkey under the base key, as the messages show it, e.g.
		/// HKEY_CURRENT_USER\Software\App.
		/// </summary>
		internal static string BuildKeyPath(string subKey, RegistryKey baseKey)
		{
			return baseKey.Name + "\\" + subKey;
		}
	}
}
