/*
 * Copies a StringPadding action's settings to and from the panel's editors. UpdateSettingsFromUI
 * writes the target length, pad character, direction and input text into the action, and
 * UpdateUIFromSettings loads them back into the controls; both need ActionSettings to be a
 * StringPadding.
 */
using System.Windows.Forms;

using WelleNor;
using WelleNor.ActionSettingsUI;
using COM = System.Runtime.InteropServices.ComTypes;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Control used for editing a StringPadding action's settings
    /// </summary>
    internal sealed partial class StringPaddingPanel : ActionSettingsControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StringPaddingPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Update the action settings from the UI/GUI
        /// </summary>
        public override void UpdateSettingsFromUI()
        {
            var action = ActionSettings as StringPadding;
            // Text that is not a whole number makes TryParse store 0, so "12a" saves a target
            // length of 0.
            int.TryParse(editTargetLength.Text, out action.targetLength);
            // The editor takes at most one character; an empty box saves a space.
            action.padCharacter = editPadCharacter.Text.Length == 0 ? ' ' : editPadCharacter.Text[0];
            // The two radio buttons share group 0, so PadRight is saved only when the right-pad
            // one is checked; any other state, including neither, saves PadLeft.
            action.paddingMode = checkRightPad.Checked ? StringPaddingMode.PadRight : StringPaddingMode.PadLeft;
            action.InputText = editInputText.ReadText();
        }

        /// <summary>
        /// Update the UI from the action settings
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            var action = ActionSettings as StringPadding;

            if (action.paddingMode == StringPaddingMode.PadRight)
            {
                checkRightPad.Checked = true;
            }
            else
            {
                checkLeftPad.Checked = true;
            }

            editTargetLength.Text = action.targetLength.ToString();
            editPadCharacter.Text = action.padCharacter.ToString();
            editInputText.SetText(action.InputText);
        }
    }
}
