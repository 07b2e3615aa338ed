/*
 * Edits an FTPChangeToParentDirectory action through a single check box. UpdateUIFromSettings
 * copies the action's loggingEnabled flag into checkIncludeSubfolders, and UpdateSettingsFromUI
 * copies the check box state back into that same flag.
 */
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class FtpChangeToParentDirectoryEditor : ActionSettingsControl
    {
        //****************************************
        public FtpChangeToParentDirectoryEditor() : base()
        {
            // Creates the label, combo box and check box from the designer part. It must run
            // before either update method reads or writes checkIncludeSubfolders.
            InitializeComponent();
        }//FtpChangeToParentDirectoryEditor

        //****************************************
        public override void UpdateUIFromSettings()
        {
            // ActionSettings must hold an FTPChangeToParentDirectory; any other type makes the as-cast
            // yield null.
            FTPChangeToParentDirectory action = this.ActionSettings as FTPChangeToParentDirectory;

            CommonHelpers.SetValue(this.checkIncludeSubfolders, action.loggingEnabled);
        }//UpdateUIFromSettings

        //****************************************
        public override void UpdateSettingsFromUI()
        {
            FTPChangeToParentDirectory action = this.ActionSettings as FTPChangeToParentDirectory;

            // The two update methods mirror each other on this one field, so loading and then
            // saving without user edits leaves loggingEnabled unchanged.
            action.loggingEnabled = CommonHelpers.GetValue(this.checkIncludeSubfolders);
        }//UpdateSettingsFromUI
        
    }//class FtpChangeToParentDirectoryEditor
}//namespace WelleNor.ActionSettingsUI2
