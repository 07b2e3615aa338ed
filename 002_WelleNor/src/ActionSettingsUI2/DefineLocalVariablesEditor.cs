/*
 * Moves a DefineLocalVariables action's variable list between the action settings and the
 * designer-built list control, reading from the control on save and writing into it on load.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class DefineLocalVariablesEditor : ActionSettingsControl
    {
        public DefineLocalVariablesEditor()
        {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI()
        {
            // The `as` cast gives null if ActionSettings holds some other action type, so the next
            // line would throw; this editor must only be given DefineLocalVariables settings.
            WelleNor.Actions.DefineLocalVariables action = this.ActionSettings as WelleNor.Actions.DefineLocalVariables;
            action.GetVariables().OverwriteBy(txtUsageMessage.GetValue());
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.DefineLocalVariables action = this.ActionSettings as WelleNor.Actions.DefineLocalVariables;
            // The whole variable list is shown as "name=value" lines, mirroring
            // UpdateSettingsFromUI.
            txtUsageMessage.SetValue(action.GetVariables());
        }
    }
}
