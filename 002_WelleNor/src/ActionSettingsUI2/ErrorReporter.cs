using System.Collections;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Table helper of the licence settings (<see cref="ComRegistryStore.ParseKeyValues"/>).
	/// </summary>
	internal static class ErrorReporter
	{
		/// <summary>
		/// Adds an entry; a key that is already there throws, as Hashtable.Add does.
		/// </summary>
		internal static void Add(Hashtable table, object key, object value)
		{
			table.Add(key, value);
		}
	}
}
