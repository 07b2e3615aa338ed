/*
 * Settings page for a SubVersionMove action: three path editors, for the working-copy directory,
 * source and destination, are copied to and from the action's matching fields through
 * CommonHelpers.
 */
using System.Data;
using System.Windows.Forms;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    sealed partial class SubVersionMoveSettingsControl : ActionSettingsControl
    {
        public SubVersionMoveSettingsControl()
        {
            InitializeComponent();
        }

        public override string GetName()
        {
            return "Subversion Move";
        }

        public override void UpdateUIFromSettings()
        {
            // ActionSettings must hold a SubVersionMove, since the as cast otherwise yields null
            // and reading its fields throws.
            SubVersionMove moveAction = ActionSettings as SubVersionMove;
            CommonHelpers.SetValue(sourceFilenameEdit, moveAction.sourceFilenameEdit);
            CommonHelpers.SetValue(subversionWCDirEdit, moveAction.subversionWCDirEdit);
            CommonHelpers.SetValue(destinationFilenameEdit, moveAction.destinationFilenameEdit);
        }

        public override void UpdateSettingsFromUI()
        {
            SubVersionMove moveAction = ActionSettings as SubVersionMove;
            // These three writes mirror the three reads above, so a field added to one method
            // needs a matching line in the other.
            moveAction.sourceFilenameEdit = CommonHelpers.GetValue(sourceFilenameEdit);
            moveAction.subversionWCDirEdit = CommonHelpers.GetValue(subversionWCDirEdit);
            moveAction.destinationFilenameEdit = CommonHelpers.GetValue(destinationFilenameEdit);
        }
    }
}
