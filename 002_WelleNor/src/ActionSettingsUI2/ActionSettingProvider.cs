/*
 * Supplies a setting value for an action. When the action has the LocalSequence flag and a parent,
 * the value comes from the parent's attribute resolution; otherwise it is the stored Value. Saving
 * writes one attribute beyond what the base class stores.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using WelleNor.ActionSettingsUI;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    sealed class ActionSettingProvider : LocalVariablesSetting
    {
        public ActionSettingProvider()
        {
        }

        internal ActionSettingProvider(string name, object value)
            : base(name, value)
        {
        }

        override internal object ReadValue(object theobject, string name)
        {
            WelleNor.Actions.Action action = theobject as WelleNor.Actions.Action;
            if (action.HasFlag(ActionFlags.LocalSequence)) {
                if (action.Parent != null) {
                    object resolvedValue;
                    // If resolution returns false, the method falls through to the stored Value,
                    // the same result as when there is no parent or the flag is clear.
                    if (action.Parent.ResolveAttribute(action, Name, out resolvedValue)) {
                        return resolvedValue;
                    }
                }
            }
            return Value;
        }

        internal override void SaveSettings(XmlNode node)
        {
            base.SaveSettings(node);
            // Runs after the base save and stores the string-table entry as the value of the
            // attribute named by R.BaseValue.
            CommonHelpers.SetAttribute(node,
                StringTable.ReadString(50581), R.BaseValue);
        }
    }
}
