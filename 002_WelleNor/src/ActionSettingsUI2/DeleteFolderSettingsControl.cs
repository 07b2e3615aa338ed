/*
 * Moves a DeleteFolder action's folder list and two flags between the action and this control's
 * editor and check boxes, with UpdateUIFromSettings filling the UI and UpdateSettingsFromUI
 * writing it back.
 */
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    sealed partial class DeleteFolderSettingsControl : ActionSettingsControl
    {
        public DeleteFolderSettingsControl()
        {
            InitializeComponent();
        }

        #region Overrides
        public override void UpdateUIFromSettings()
        {
            // ActionSettings must be a DeleteFolder; otherwise the cast yields null and the next
            // line throws.
            DeleteFolder action = ActionSettings as DeleteFolder;
            ctl_choose.SetText(action.folders);
            CommonHelpers.SetValue(cbIsPathInFolder, action.failIfNotExist);
            CommonHelpers.SetValue(cbOverrideFile, action.recursive);
        }

        public override void UpdateSettingsFromUI()
        {
            DeleteFolder action = ActionSettings as DeleteFolder;
            // Writes back through the same folders object that UpdateUIFromSettings displayed.
            ctl_choose.ReadLines(action.folders);
            action.failIfNotExist = CommonHelpers.GetValue(cbIsPathInFolder);
            action.recursive = CommonHelpers.GetValue(cbOverrideFile);
        }
        #endregion
    }
}
