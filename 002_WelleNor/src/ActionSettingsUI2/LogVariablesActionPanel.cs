#region using...

using WelleNor.Actions;

#endregion

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class LogVariablesActionPanel : ActionSettingsControl
    {
        public override void UpdateSettingsFromUI() {
            // ActionSettings must be a LogVariables here; with "as", any other type gives null and
            // the next line throws NullReferenceException.
            var actionSettings = ActionSettings as LogVariables;

            loggedVariables.ReadLines(actionSettings.loggedVariables);
        }

        /// <summary>
        /// This method is called when we are switching to a new action at the top of the
        /// settings list for a workflow.
        ///
        /// We want to update the settings UI to reflect the values set in the selected action.
        /// </summary>
        public override void UpdateUIFromSettings() {
            // Same precondition as when saving: ActionSettings must hold a LogVariables instance.
            var actionSettings = ActionSettings as LogVariables;

            loggedVariables.SetText(actionSettings.loggedVariables);
        }
    }
}
