/*
 * Defines a build action that deletes one named value under a registry key. It expands variables
 * in the subkey and the value name, opens the key for writing under the root key from
 * GetRegistryKey, deletes the value and logs each step. The failIfMissing flag is persisted with
 * the value name as XML attributes next to the base registry settings, and it feeds the error call
 * for a missing value. Once the subkey is opened, the finally block closes it on every path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class RegistryDeleteValue : RegistryAction
    {
        internal bool failIfMissing;
        internal string valueName;

        public RegistryDeleteValue()
            : base()
        {

        }

        internal override string GetDisplayName()
        {
            return "RegistryDeleteValue";
        }

        public bool FailIfMissing
        {
            get { return failIfMissing; }
            set { failIfMissing = value; }
        }

        public string ValueName
        {
            get { return valueName; }
            set { valueName = value; }
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            XmlAttribute attribute;

            attribute = CommonHelpers.SetAttribute(node, failIfMissing, "failIfMissing");
            attribute = CommonHelpers.SetAttribute(node, valueName, "valueName");
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            failIfMissing = CommonHelpers.GetAttribute(node, failIfMissing, "failIfMissing");
            valueName = CommonHelpers.GetAttribute(node, valueName, "valueName");
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);

            RegistryDeleteValue setValue = action as RegistryDeleteValue;

            this.valueName = setValue.valueName;
            this.failIfMissing = setValue.failIfMissing;
        }

        internal override bool Execute()
        {
            // The subkey is expanded into a local, so later runs and the description still see
            // the original variables.
            string expandedSubKey = RunningBuild.ExpandVariables(SubKey);

            // A null or empty subkey after expansion is rejected before any registry access.
            if (CommonHelpers.IsNullOrEmpty(expandedSubKey))
                return Error("Please set a valid subKey (not null or empty).");

            RegistryKey rootKey = GetRegistryKey();
            // The second argument opens the key for writing, which DeleteValue needs. A missing
            // key comes back as null and is turned into an error inside the try.
            RegistryKey key = rootKey.OpenSubKey(expandedSubKey, true);

            try
            {
                if (key == null)
                {
                    return Error(System.String.Format("Failed to delete value because key \"{0}\" doesn't xist.",
                         RegistryKeyHelper.BuildKeyPath(expandedSubKey, rootKey)));
                }

                Log(System.String.Format("key \"{0}\" opened",
                      RegistryKeyHelper.BuildKeyPath(expandedSubKey, rootKey)));

                string expandedValueName = RunningBuild.ExpandVariables(valueName);

                try
                {
                    // Passing true makes DeleteValue throw ArgumentException when the value does
                    // not exist, which sends a missing value to the catch below.
                    key.DeleteValue(expandedValueName, true);

                    Log(System.String.Format("Value \"{0}\" deleted", expandedValueName));

                }
                catch (System.ArgumentException)
                {
                    // The second argument is !failIfMissing. The Error result is not returned
                    // here, so execution continues to return true after this call.
                    Error(System.String.Format("Failed to delete value \"{0}\" because value doesn't xist.", expandedValueName), !failIfMissing);
                }



            }
            finally
            {
                if (key != null)
                    key.Close();
            }
            return true;
        }

        internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> settingsPages, ref int currId)
        {
            base.AddSettingsPages(settingsPages, ref currId);

            settingsPages.Add(new RegistryDeleteValueEditor());
        }

        internal override string GetDescription()
        {
            // Joins the hive, the unexpanded subkey and the value name with backslashes. For
            // example, subkey Software\App and value Path give the hive name followed by
            // \Software\App\Path.
            return System.String.Format("{0}\\{1}\\{2}", HiveKey.ToString(), SubKey, valueName);
        }
    }
}
