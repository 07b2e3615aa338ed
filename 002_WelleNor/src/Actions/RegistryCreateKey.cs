/*
 * Creates or opens a registry sub key under the hive chosen in the settings. The step fails when
 * the expanded sub key is empty or the key cannot be made. The new key handle is closed before
 * returning, and the settings add a registry panel after the base pages.
 */
using System;
using System.Collections.Generic;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using Microsoft.Win32;

namespace WelleNor.Actions
{
	public sealed class RegistryCreateKey : RegistryAction
	{
		public RegistryCreateKey()
		{
		}

		internal override string GetDisplayName()
		{
			return StringTable.ReadString(123007);
		}

		internal override bool Execute()
		{
			string expandedSubKey = RunningBuild.ExpandVariables(SubKey);

			if (CommonHelpers.IsNullOrEmpty(expandedSubKey))
				return Error(StringTable.ReadString(66421));

			RegistryKey baseKey;
			baseKey = GetRegistryKey();

			// CreateSubKey also succeeds when the key already exists, opening it for writing, so
			// rerunning the step is not an error.
			RegistryKey newKey = baseKey.CreateSubKey(expandedSubKey);
			try
			{
				if (newKey == null)
					return Error(String.Format(StringTable.ReadString(66474), RegistryKeyHelper.BuildKeyPath(expandedSubKey, baseKey)));

				Log(String.Format(StringTable.ReadString(123046), newKey.Name));
			}
			finally
			{
				// The finally block runs on the early error return too, so the handle is released
				// on every path.
				if (newKey != null) newKey.Close();
			}

			return true;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
		{
			base.AddSettingsPages(pages, ref index);

			pages.Add(new RegistryActionPanel());
		}

		internal override string GetDescription()
		{
			return CommonHelpers.Format(StringTable.ReadString(123073), new object[] { Utility.GetDescription(HiveKey), SubKey });
		}
	}
}
