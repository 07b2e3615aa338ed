using System.Text;
using Microsoft.Win32;

namespace WelleNor.Actions
{
	/// <summary>
	/// Small helpers of the registry actions.
	/// </summary>
	internal static class Utility
	{
		/// <summary>
		/// Closes the key.
		/// </summary>
		internal static void CloseKey(RegistryKey key)
		{
			key.Close();
		}

		/// <summary>
		/// The name of the hive's root key, e.g. HKEY_CURRENT_USER for CurrentUser.
		/// </summary>
		internal static string GetDescription(RegistryHive hive)
		{
			StringBuilder name = new StringBuilder("HKEY");
			foreach (char c in hive.ToString())
			{
				if (char.IsUpper(c))
					name.Append('_');
				name.Append(char.ToUpperInvariant(c));
			}
			return name.ToString();
		}
	}
}
