using System;
using System.Collections.Generic;
using Microsoft.Win32;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
#pragma warning disable 1591

namespace WelleNor.Actions
{
    /// <summary>
    /// RegistryKeyExists Action, tells whether the given registry key exists.
    /// </summary>
    public sealed class RegistryKeyExists : RegistryCondition
    {
        #region Constructor
        /// <summary>
        /// Represents a RegistryKeyExists Action.
        /// </summary>
        public RegistryKeyExists()
        {
        }
        #endregion

        #region Action members

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(113373);
        }

        internal override string GetDescription()
        {
            string returnString = StringTable.ReadString(113412);
            // The hive is shown through its root name and the sub-key as stored, before any
            // expansion.
            return CommonHelpers.Format(returnString, new object[] { Utility.GetDescription(hive), subKeyPath });
        }

        /// <summary>
        /// Checks whether the key exists.
        /// </summary>
        internal override bool Execute()
        {
            // The path is expanded into a local. Later summaries show the stored form, and each
            // evaluation expands it again.
            string expandedPath = VariableExpander.VariableAwareExpandEnvironmentVariables(ActionBuildManagerGetter.GetData(this), subKeyPath);
            // A null key counts as "does not exist". A key that opens is closed at once, because
            // only its existence matters.
            RegistryKey regKey = RegistryOpener.GetRegistryKey(OpenBaseKey(), expandedPath, false);
            if (regKey != null)
            {
                SingletonHolder1253.CloseRegistryKey(regKey);
                return true;
            }
            else return false;
        }

        #endregion Action members

        internal override void AddSettingsPages(List<IActionSettingsPage> actionSettingsPages, ref int calledPageCountForOneAction)
        {
            base.AddSettingsPages(actionSettingsPages, ref calledPageCountForOneAction);
            SettingsPageAdder.Add(actionSettingsPages, new RegistryConditionSettingsControl());
        }
    }
}
