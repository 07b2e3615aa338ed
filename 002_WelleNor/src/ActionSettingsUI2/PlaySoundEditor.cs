/*
 * Edits a PlaySound action's sound type and alias-or-file name with an enum combo box and a path
 * editor. UpdateUIFromSettings loads both values, then reruns the combo's change handler so the
 * path editor's enabled state matches the loaded type. UpdateSettingsFromUI copies both controls
 * back into the action.
 */
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    //************************************************************************
    internal sealed partial class PlaySoundEditor : ActionSettingsControl
    {
        //********************************************************************
        public PlaySoundEditor() : base()
        {
            InitializeComponent();
        }//PlaySoundEditor

        //********************************************************************
        private void ComboBoxControlSoundTypeEdit_SelectedValueChanged(
            object sender,
            System.EventArgs e)
        {
            // Compares string forms, so a match occurs whether EditValue holds the enum value or
            // its name as text. Any SoundType other than Alias or FileName disables the path
            // editor.
            bool enabled = (
                (this.comboEditSoundType.EditValue.ToString() == 
                    ((object)SoundType.Alias).ToString()) ||
                (this.comboEditSoundType.EditValue.ToString() == 
                    ((object)SoundType.FileName).ToString()));

            this.folderBrowserSound.Enabled = enabled;
        }//ComboBoxControlSoundTypeEdit_SelectedValueChanged

        //********************************************************************
        public override void UpdateSettingsFromUI()
        {
            PlaySound playSound = this.ActionSettings as PlaySound;

            playSound.soundType =
                this.comboEditSoundType.GetValue<SoundType>();

            // The path is saved even while the editor is disabled, so an earlier alias or file
            // name stays in the action.
            playSound.aliasOrFileName = CommonHelpers.GetValue(this.folderBrowserSound);
        }//UpdateSettingsFromUI

        //********************************************************************
        public override void UpdateUIFromSettings()
        {
            PlaySound playSound = this.ActionSettings as PlaySound;

            this.comboEditSoundType.SetValue<SoundType>(
                playSound.soundType);

            CommonHelpers.SetValue(
                this.folderBrowserSound,
                playSound.aliasOrFileName);

            // Null sender and args are fine here because the handler reads only the combo's
            // EditValue.
            this.ComboBoxControlSoundTypeEdit_SelectedValueChanged(
                null,
                null);
        }//UpdateUIFromSettings
    }//class PlaySoundEditor
}//namespace WelleNor.ActionSettingsUI2
