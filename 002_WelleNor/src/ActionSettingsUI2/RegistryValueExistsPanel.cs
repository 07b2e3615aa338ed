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
    internal sealed partial class RegistryValueExistsPanel : RegistryConditionSettingsControl
    {
        public RegistryValueExistsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read (deserialize) the settings from the corresponding Action and update the UI appropriately.
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            // The base class loads its own registry fields first, before this panel adds the value
            // name.
            base.UpdateUIFromSettings();
            // The cast yields null unless the bound action is a RegistryValueExists, and the next
            // line would then throw.
            var registryValueExists = ActionSettings as RegistryValueExists;
            textBox_valueName.Text = registryValueExists.valueName;
        }

        /// <summary>
        /// Write (serialize) the settings from the UI into the corresponding Action.
        /// </summary>
        public override void UpdateSettingsFromUI()
        {
            // Base settings are saved before the value name, mirroring the load order.
            base.UpdateSettingsFromUI();
            var registryValueExists = ActionSettings as RegistryValueExists;
            registryValueExists.valueName = textBox_valueName.Text;
        }
    }
}
