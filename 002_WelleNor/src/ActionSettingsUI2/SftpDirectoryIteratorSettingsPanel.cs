/*
 * Moves the settings of an SFTPDirectoryIterator action between that action and the panel's
 * designer-built controls. UpdateUIFromSettings fills the connection selector, two path editors
 * and three check boxes from the action, and UpdateSettingsFromUI writes the same six values back.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class SftpDirectoryIteratorSettingsPanel : ActionSettingsControl
    {
        public SftpDirectoryIteratorSettingsPanel()
        {
            InitializeComponent();
        }

        public override void UpdateUIFromSettings()
        {
            // ActionSettings must hold an SFTPDirectoryIterator; otherwise the as-cast yields null
            // and the first property access throws.
            var action = this.ActionSettings as WelleNor.Actions.SFTPDirectoryIterator;
            connectionSelector2.SetValue(typeof (SFTPDefineConnection), action.ConnectionName);
            CommonHelpers.SetValue(pathEdit, action.RemoteDirectoryPath);
            // Each control pairs with one property in both methods, and the pairing follows the
            // field name, not the caption: checkIncludeSubfolders holds LoggingOn, checkSkipHidden
            // holds IncludeFileItems and checkFollowLinks holds IncludeFolderItems.
            CommonHelpers.SetValue(checkIncludeSubfolders, action.LoggingOn);
            CommonHelpers.SetValue(checkSkipHidden, action.IncludeFileItems);
            CommonHelpers.SetValue(checkFollowLinks, action.IncludeFolderItems);
            CommonHelpers.SetValue(wildcardEdit, action.WildcardPattern);
        }

        public override void UpdateSettingsFromUI()
        {
            var action = this.ActionSettings as WelleNor.Actions.SFTPDirectoryIterator;
            action.ConnectionName = connectionSelector2.GetValue();
            action.RemoteDirectoryPath = CommonHelpers.GetValue(pathEdit);
            action.LoggingOn = CommonHelpers.GetValue(checkIncludeSubfolders);
            action.IncludeFolderItems = CommonHelpers.GetValue(checkFollowLinks);
            action.IncludeFileItems = CommonHelpers.GetValue(checkSkipHidden);
            action.WildcardPattern = CommonHelpers.GetValue(wildcardEdit);
        }
    }
}
