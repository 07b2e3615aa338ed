using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class StringCasingActionPanel : ActionSettingsControl
    {
        /// <summary>
        /// This method is called before saving the workflow file, this should read from the UI controls, parse
        /// any values and save them to the settings object of this actions settings.
        /// </summary>
        public override void UpdateSettingsFromUI() {
            // ActionSettings must be a StringCasing; otherwise "as" yields null and the
            // assignments below throw.
            var actionSettings = ActionSettings as StringCasing;

            // Only a checked lower-case radio saves LowerCase; any other state, including neither
            // radio checked, saves UpperCase.
            if (lowerCaseCheckBox.Checked) {
                actionSettings.ChangeToSelectedCase = StringCase.LowerCase;
            }
            else {
                actionSettings.ChangeToSelectedCase = StringCase.UpperCase;
            }

            actionSettings.InputText = fileFilter1.ReadText();
        }

        /// <summary>
        /// This method is called when we are switching to a new action at the top of the
        /// settings list for a workflow.
        ///
        /// We want to update the settings UI to reflect the values set in the selected action.
        /// </summary>
        public override void UpdateUIFromSettings() {
            var actionSettings = ActionSettings as StringCasing;

            // Both radios share RadioGroupIndex 0, so checking one unchecks the other. Any value
            // other than UpperCase checks the lower-case radio.
            if (actionSettings.ChangeToSelectedCase == StringCase.UpperCase) {
                upperCaseCheckBox.Checked = true;
            }
            else {
                lowerCaseCheckBox.Checked = true;
            }

            fileFilter1.SetText(actionSettings.InputText);
        }
    }
}
