/*
 * Moves an ExitAction's ExitCode between the action and a two-item radio group, where item 0 is
 * Failure and item 1 is Success.
 */
using DevExpress.XtraEditors;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class ExitActionSettingsPanel : ActionSettingsControl
    {
        public ExitActionSettingsPanel()
        {
            InitializeComponent();
        }

        #region ActionSettingsControl Members

        public override void UpdateSettingsFromUI()
        {
            var action = this.ActionSettings as ExitAction;

            // Any selected index other than 0 is saved as Success.
            action.ExitCode = rgExitCode.SelectedIndex != 0 ? ActionResult.Success : ActionResult.Failure;
        }

        public override void UpdateUIFromSettings()
        {
            var action = this.ActionSettings as ExitAction;

            // Any ExitCode other than Failure selects item 1, so the items' order must match this
            // mapping.
            rgExitCode.SelectedIndex = action.ExitCode == ActionResult.Failure ? 0 : 1;
        }

        #endregion
    }
}
