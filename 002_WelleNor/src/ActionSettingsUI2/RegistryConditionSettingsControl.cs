/*
 * Extends the condition editor with registry fields: hive, subkey path and value type. Each update
 * method first runs the base version for Expression, then copies the three controls to or from the
 * RegistryCondition held in ActionSettings.
 */
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    internal partial class RegistryConditionSettingsControl : ConditionSettingsControl
    {
        public RegistryConditionSettingsControl()
        {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI()
        {
            // The base call runs first so that the inherited Expression is saved along with the
            // registry fields.
            base.UpdateSettingsFromUI();
            WelleNor.Actions.RegistryCondition vs = this.ActionSettings as WelleNor.Actions.RegistryCondition;
            vs.hive = this.hiveUI.GetValue<Microsoft.Win32.RegistryHive>();
            vs.subKeyPath = this.registryKey.Text;
            vs.registryType = this.typeUI.GetValue<WelleNor.Actions.RegistryType>();
        }


        public override void UpdateUIFromSettings()
        {
            base.UpdateUIFromSettings();
            WelleNor.Actions.RegistryCondition vs = this.ActionSettings as WelleNor.Actions.RegistryCondition;
            // Besides the stored hive, SetValue receives an array naming three hives: DynData,
            // Users and PerformanceData.
            this.hiveUI.SetValue<Microsoft.Win32.RegistryHive>(vs.hive, new Microsoft.Win32.RegistryHive[]
            {
                Microsoft.Win32.RegistryHive.DynData,
                Microsoft.Win32.RegistryHive.Users,
                Microsoft.Win32.RegistryHive.PerformanceData
            });
            this.registryKey.Text = vs.subKeyPath;
            this.typeUI.SetValue<WelleNor.Actions.RegistryType>(vs.registryType);
        }


    }
}
