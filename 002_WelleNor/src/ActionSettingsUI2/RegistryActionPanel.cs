using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using WelleNor.Actions;
using DevExpress.XtraEditors.Controls;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// The user control that comprises the UI for visually editing settings specific to this action
    /// </summary>
    internal partial class RegistryActionPanel : ActionSettingsControl
    {
        public RegistryActionPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read (deserialize) the settings from the corresponding Action and update the UI appropriately.
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            // The cast yields null for any other action type, and the next lines would then throw,
            // so this panel must only be bound to a RegistryAction.
            var registryAction = ActionSettings as RegistryAction;

            // The hive list leaves out DynData, Users and PerformanceData, so only the remaining
            // hives can be chosen; the action's current HiveKey is passed in as the selection.
            comboBox_registryHive.SetValue<Microsoft.Win32.RegistryHive>(registryAction.HiveKey, new[] { Microsoft.Win32.RegistryHive.DynData, Microsoft.Win32.RegistryHive.Users, Microsoft.Win32.RegistryHive.PerformanceData });  // <-- https://msdn.microsoft.com/en-us/library/microsoft.win32.registryhive%28v=vs.110%29.aspx
            textBox_KeyPath.Text = registryAction.SubKey;
            // The value type is filled last; its combo is independent of the hive and key path.
            comboBox_RegistryType.SetValue<RegistryType>(registryAction.ValueType);
        }

        /// <summary>
        /// Write (serialize) the settings from the UI into the corresponding Action.
        /// </summary>
        public override void UpdateSettingsFromUI()
        {
            var registryAction = ActionSettings as RegistryAction;

            // Writes back in the same order the fields were loaded, using whatever item each combo
            // currently shows.
            registryAction.HiveKey = comboBox_registryHive.GetValue<Microsoft.Win32.RegistryHive>();
            registryAction.SubKey = textBox_KeyPath.Text;
            registryAction.ValueType = comboBox_RegistryType.GetValue<RegistryType>();
        }
    }
}
