/*
 * Keeps a condition action's Expression in step with the one CheckEdit created by the designer.
 * UpdateSettingsFromUI writes the editor's value into the settings object, and
 * UpdateUIFromSettings reads it back.
 */
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    internal partial class ConditionSettingsControl : ActionSettingsControl
    {
        public ConditionSettingsControl()
        {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI()
        {
            // ActionSettings must be a ConditionAction; otherwise the as cast gives null and the
            // next line throws.
            WelleNor.Actions.ConditionAction vs = this.ActionSettings as WelleNor.Actions.ConditionAction;
            vs.Expression = CommonHelpers.GetValue(this.exprTxtBx);
        }


        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.ConditionAction vs = this.ActionSettings as WelleNor.Actions.ConditionAction;
            CommonHelpers.SetValue(this.exprTxtBx, vs.Expression);
        }


    }
}
