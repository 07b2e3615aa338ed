/*
 * Moves an SFTP rename action's settings between the settings object and the editor controls built
 * in InitializeComponent, loading them into the controls in one method and writing them back in
 * the other.
 */
using System.Windows.Forms;
using WelleNor.Actions;
using DevExpress.XtraEditors;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class SftpRenameFileSettingsUI : ActionSettingsControl
    {
        /// <summary>
        /// Declared here, not among the designer fields, yet InitializeComponent creates, places
        /// and adds it like the others.
        /// </summary>
        DevExpress.XtraEditors.LabelControl labelDirectory;

        public SftpRenameFileSettingsUI()
        {
            InitializeComponent();
        }

        public override void UpdateUIFromSettings()
        {
            SFTPRenameFile set = ActionSettings as SFTPRenameFile;

            connectionSelector2.SetValue(typeof(SFTPDefineConnection), set.ConnectionId);
            CommonHelpers.SetValue(oldPathEdit, set.OldPath);
            // The check box's state is stored in Logging, and UpdateSettingsFromUI writes it back
            // to the same property, so both methods must keep this pairing.
            CommonHelpers.SetValue(checkIncludeSubfolders, set.Logging);
            CommonHelpers.SetValue(newPathEdit, set.NewPath);
        }

        public override void UpdateSettingsFromUI()
        {
            SFTPRenameFile set = ActionSettings as SFTPRenameFile;

            set.ConnectionId = connectionSelector2.GetValue();
            set.OldPath = CommonHelpers.GetValue(oldPathEdit);
            set.Logging = CommonHelpers.GetValue(checkIncludeSubfolders);
            set.NewPath = CommonHelpers.GetValue(newPathEdit);
        }
    }
}
