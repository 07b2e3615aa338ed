using System.Linq;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// UI control to configure delete FTP action.
    /// </summary>
    internal sealed partial class FtpDeleteFileSettingsUI : ActionSettingsControl
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public FtpDeleteFileSettingsUI()
        {
            InitializeComponent();
        } // ctor()

        #endregion

        #region ActionSettingsControl Implementation

        /// <summary>
        /// Update the UI from action settings
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            // ActionSettings must be an FTPDeleteFile; otherwise the cast yields null and
            // the next line throws NullReferenceException.
            WelleNor.Actions.FTPDeleteFile deleteFileAction = ActionSettings as WelleNor.Actions.FTPDeleteFile;

            // Populate from WelleNor.Actions.FTPDeleteFile settings
            connectionSelector.SetValue(typeof(WelleNor.Actions.FTPDefineConnection), deleteFileAction.FtpConnectionIdValue);

            // The cast to TextEdit picks the TextEdit overload of CommonHelpers.SetValue for the
            // path editor.
            CommonHelpers.SetValue(localPathEdit, deleteFileAction.RemoteFilePathValue);
            // Each check box pairs with the same setting as in UpdateSettingsFromUI, so loading
            // and then saving keeps every value.
            CommonHelpers.SetValue(checkIncludeSubfolders, deleteFileAction.LoggingEnabledValue);
            CommonHelpers.SetValue(recursiveCheck, deleteFileAction.FailIfMissingValue);
        } // UpdateUIFromSettings()

        /// <summary>
        /// Update the action settings from the UI
        /// </summary>
        public override void UpdateSettingsFromUI()
        {
            // ActionSettings must be an FTPDeleteFile, or the first assignment throws
            // NullReferenceException.
            WelleNor.Actions.FTPDeleteFile deleteFileAction = ActionSettings as WelleNor.Actions.FTPDeleteFile;

            // Update WelleNor.Actions.FTPDeleteFile settings
            deleteFileAction.FtpConnectionIdValue = connectionSelector.GetValue();
            deleteFileAction.RemoteFilePathValue = CommonHelpers.GetValue(localPathEdit);
            // Keep these pairings identical to UpdateUIFromSettings so each check box saves to the
            // setting it was loaded from.
            deleteFileAction.LoggingEnabledValue = CommonHelpers.GetValue(checkIncludeSubfolders);
            deleteFileAction.FailIfMissingValue = CommonHelpers.GetValue(recursiveCheck);
        } // UpdateSettingsFromUI()

        #endregion
    } // FtpDeleteFileSettingsUI
} // WelleNor.ActionSettingsUI2
