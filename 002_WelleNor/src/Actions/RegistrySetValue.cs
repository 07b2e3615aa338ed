using WelleNor.ActionSettingsUI2;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Xml;

namespace WelleNor.Actions
{
    /// <summary>
    /// Writes one value into a registry key under the hive chosen by the base class, and saves its
    /// settings as attributes on the action's XML node.
    /// </summary>
    public sealed class RegistrySetValue : RegistryAction
    {
        internal string valueName;
        /// <summary>
        /// Starts as an empty string so that SaveToXml can call ToString on it before anything has
        /// been assigned.
        /// </summary>
        internal object value = "";
        internal RegistryValueKind valueKind = RegistryValueKind.String;
        internal bool createRegistryKey = true;

        public RegistrySetValue()
        {
        }
        internal override string GetDisplayName()
        {
            return "RegistrySetValue";
        }

        /// <summary>
        /// Gets or sets the name of a value to be set. The name can be an empty string or null reference, 
        /// in which case the value of the key's default value will be set.
        /// </summary>
        public string ValueName
        {
            get { return valueName; }
            set { valueName = value; }
        }

        /// <summary>
        /// Gets or sets the value data (type RegistryValueKind is used to tell Wellenor how to interpret <c>Value</c>).
        /// </summary>
        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// Gets or sets the data type (RegistryValueKind) of the value which is to be set.
        /// </summary>
        public RegistryValueKind ValueKind
        {
            get { return valueKind; }
            set { valueKind = value; }
        }

        ///<summary>
        ///Gets or sets whether to create the specified registry key if it does not already exist.
        ///</summary>
        public bool CreateRegistryKey
        {
            get { return createRegistryKey; }
            set { createRegistryKey = value; }
        }

        internal override void SaveToXml(XmlNode xmlAction)
        {
            base.SaveToXml(xmlAction);

            xmlAction.SetAttribute(valueName, "ValueName");
            // Only the string form of the value is written, so a value of any other type comes
            // back from LoadFromXml as a string.
            xmlAction.SetAttribute(value.ToString(), "Value");
            xmlAction.SetAttribute<RegistryValueKind>(valueKind, "ValueKind");
            xmlAction.SetAttribute(createRegistryKey, "CreateRegistryKey");
        }

        internal override void LoadFromXml(XmlNode xmlAction)
        {
            base.LoadFromXml(xmlAction);

            valueName = xmlAction.GetAttribute(valueName, "ValueName");
            // The value is read back as a string and is converted to the data type only when
            // Evaluate runs in GetValueToSet.
            value = xmlAction.GetAttribute("", "Value");
            valueKind = xmlAction.GetAttribute<RegistryValueKind>(valueKind, "ValueKind");
            createRegistryKey = xmlAction.GetAttribute(createRegistryKey, "CreateRegistryKey");
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);

            var restored = (RegistrySetValue)action;
            this.valueName = restored.valueName;
            this.value = restored.value;
            this.valueKind = restored.valueKind;
            this.createRegistryKey = restored.createRegistryKey;
        }

        /// <summary>
        /// Turns the stored value into the CLR type that SetValue expects for valueKind. Numbers
        /// are converted from their text (as saved in the project) and throw when it is not a
        /// number; binary data must be a byte array; any kind not listed here throws.
        /// </summary>
        private object GetValueToSet()
        {
            switch (valueKind)
            {
                case RegistryValueKind.Binary:
                    return (byte[])RunningBuild.Scripting_Eval(RunningBuild, value);

                case RegistryValueKind.DWord:
                    return RunningBuild.Convert_ToInt32(RunningBuild.Scripting_Eval(RunningBuild, value));

                case RegistryValueKind.ExpandString:
                case RegistryValueKind.String:
                    return RunningBuild.Scripting_Eval(RunningBuild, value).ToString();

                case RegistryValueKind.MultiString:
                    string valueAsString = RunningBuild.Scripting_Eval(RunningBuild, value).ToString();
                    // MultiString data is stored as a single string. For example, "a;b;c" is
                    // written as the three strings a, b and c.
                    return CommonHelpers.SplitOnCharacter(valueAsString, ';');

                case RegistryValueKind.QWord:
                    return Convert.ToInt64(RunningBuild.Scripting_Eval(RunningBuild, value), System.Globalization.CultureInfo.InvariantCulture);

                default:
                    throw Exc.Unexpected();
            }
        }

        internal override bool Execute()
        {
            // Variables are replaced in a local, so the property keeps the original subkey after
            // this run.
            string expandedSubKey = RunningBuild.ExpandVariables(this.SubKey);

            if (CommonHelpers.IsNullOrEmpty(expandedSubKey))
                return Error(Loc.RegistryInvalidSubkeyName);

            RegistryKey rootKey = GetRegistryKey();

            RegistryKey subkey;
            if (createRegistryKey)
            {
                // CreateSubKey opens the key if it already exists and creates it if it does not,
                // so either case leads to the same write below.
                subkey = rootKey.CreateSubKey(expandedSubKey);
                if (subkey == null)
                    return Error(CommonHelpers.Format(Loc.RegistryCreateSubKeyFailed, RegistryKeyHelper.BuildKeyPath(expandedSubKey, rootKey)));
            }
            else
            {
                // The key is opened writable because SetValue fails on a key that is opened
                // read-only.
                subkey = rootKey.OpenSubKey(expandedSubKey, true);
                if (subkey == null)
                    return Error(CommonHelpers.Format(Loc.RegistryCreateSubKeyFalse, RegistryKeyHelper.BuildKeyPath(expandedSubKey, rootKey)));
            }

            // The opened key is disposed after the write, whichever branch produced it, but the
            // root key is left open.
            using (subkey)
            {
                Log(CommonHelpers.Format("about to enter subkey '{0}'", RegistryKeyHelper.BuildKeyPath(expandedSubKey, rootKey)));

                // This expands the value name locally, so the field keeps the stored name after
                // the run. A null or empty name targets the key's default value.
                string expandedValueName = RunningBuild.ExpandVariables(this.valueName);

                object value = GetValueToSet();
                subkey.SetValue(expandedValueName, value, valueKind);

                Log(CommonHelpers.Format("set value '{0}' to {1}", expandedValueName, value));
            }
            return true;
        }

        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> settingsPages, ref int counter)
        {
            base.AddSettingsPages(settingsPages, ref counter);
            settingsPages.Add(new ActionSettingsUI2.RegistrySetValueSettings());
        }

        internal override string GetDescription()
        {
            return CommonHelpers.Format(Loc.RegistrySetValueDesc,
                    Utility.GetDescription(HiveKey),
                    SubKey,
                    valueName);
        }
    }
}
