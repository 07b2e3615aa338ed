using System;
using System.Collections.Generic;
using System.Xml;
using Microsoft.Win32;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Reads one named value of a key under the chosen hive; later actions read it as Value.
	/// </summary>
	public sealed class RegistryGetValue : RegistryAction
	{
		/// <summary>
		/// The name of the value to read; empty for the key's default value.
		/// </summary>
		internal string KeyPath;

		/// <summary>
		/// Set on the settings page and saved; the action does not use it.
		/// </summary>
		internal bool FlagLongKeyPath;

		object valueRead;

		public RegistryGetValue()
		{
		}

		internal override string GetDisplayName()
		{
			return "RegistryGetValue";
		}

		/// <summary>
		/// The value read by the last run; a multi-string value is given as its strings joined
		/// by ';', as RegistrySetValue takes it.
		/// </summary>
		[Help]
		public object Value
		{
			get { return valueRead; }
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, KeyPath, "KeyPath");
			CommonHelpers.SetAttribute(node, FlagLongKeyPath, "FlagLongKeyPath");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			KeyPath = CommonHelpers.GetAttribute(node, KeyPath, "KeyPath");
			FlagLongKeyPath = CommonHelpers.GetAttribute(node, FlagLongKeyPath, "FlagLongKeyPath");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			RegistryGetValue source = action as RegistryGetValue;
			KeyPath = source.KeyPath;
			FlagLongKeyPath = source.FlagLongKeyPath;
		}

		internal override bool Execute()
		{
			valueRead = null;
			string subKey = RunningBuild.ExpandVariables(SubKey);
			if (CommonHelpers.IsNullOrEmpty(subKey))
				return Error(Loc.RegistryInvalidSubkeyName);

			RegistryKey rootKey = GetRegistryKey();
			using (RegistryKey key = rootKey.OpenSubKey(subKey, false))
			{
				if (key == null)
					return Error("Registry key does not exist: " + RegistryKeyHelper.BuildKeyPath(subKey, rootKey));

				string name = RunningBuild.ExpandVariables(KeyPath);
				object data = key.GetValue(name);
				if (data == null)
					return Error(CommonHelpers.Format("Value \"{0}\" does not exist in {1}.", name, RegistryKeyHelper.BuildKeyPath(subKey, rootKey)));

				string[] lines = data as string[];
				valueRead = lines != null ? string.Join(";", lines) : data;
				Log(CommonHelpers.Format("value '{0}' is {1}", name, valueRead));
			}
			return true;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
		{
			base.AddSettingsPages(pages, ref index);
			pages.Add(new RegistryValueSettingsPanel());
		}

		internal override string GetDescription()
		{
			return CommonHelpers.Format("{0}\\{1}\\{2}", Utility.GetDescription(HiveKey), SubKey, KeyPath);
		}
	}
}
