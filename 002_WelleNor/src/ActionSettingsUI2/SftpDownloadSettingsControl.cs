/*
 * Moves the settings of an SFTP download action between this control's editors and an
 * SFTPDownloadFile object. UpdateUIFromSettings fills the connection picker, both path editors,
 * the check box and the mode combo from ActionSettings, and UpdateSettingsFromUI writes the same
 * fields back. ActionSettings must be set before either method is called.
 */
using System.Windows.Forms;
using Rebex;
using Rebex.Net;
using Rebex.IO;
using WelleNor.Actions;


namespace WelleNor.ActionSettingsUI2
{
     internal sealed partial class SftpDownloadSettingsControl : ActionSettingsControl
    {


         public SftpDownloadSettingsControl()
        {
            // This creates the editors, so it must run before UpdateUIFromSettings.
            InitializeComponent();

        }
        public override void UpdateUIFromSettings()
        {
            // ActionSettings must be an SFTPDownloadFile; with any other type the cast gives
            // null and the next line throws.
            WelleNor.Actions.SFTPDownloadFile obj = ActionSettings as WelleNor.Actions.SFTPDownloadFile;

            connectionSelector2.SetValue(typeof(WelleNor.Actions.SFTPDefineConnection), obj.sftpConnectionId);
            // remotePathEdit holds remoteFile and localPathEdit holds localFile;
            // UpdateSettingsFromUI uses the same pairing, so values round-trip unchanged.
            CommonHelpers.SetValue(this.remotePathEdit, obj.remoteFile);
            CommonHelpers.SetValue(this.localPathEdit, obj.localFile);
            // The checkIncludeSubfolders box carries loggingEnabled, and UpdateSettingsFromUI
            // reads it back into that same field.
            CommonHelpers.SetValue(this.checkIncludeSubfolders, obj.loggingEnabled);
            this.fileHandlingModeSelector.SetValue(obj.overwriteMode, new ExistingFileHandlingMode[] { ExistingFileHandlingMode.OverwriteIfNewer, ExistingFileHandlingMode.OverwriteIfOlder });

        }

        public override void UpdateSettingsFromUI()
        {
            // As above, the cast needs an SFTPDownloadFile. The assignments below change the
            // object ActionSettings refers to.
            WelleNor.Actions.SFTPDownloadFile obj = ActionSettings as WelleNor.Actions.SFTPDownloadFile;
            obj.sftpConnectionId = this.connectionSelector2.GetValue();
            obj.remoteFile = CommonHelpers.GetValue(remotePathEdit);
            obj.localFile = CommonHelpers.GetValue(localPathEdit);
            obj.loggingEnabled = CommonHelpers.GetValue(checkIncludeSubfolders);
            obj.overwriteMode = this.fileHandlingModeSelector.GetValue<ExistingFileHandlingMode>();

        }

    }
}
