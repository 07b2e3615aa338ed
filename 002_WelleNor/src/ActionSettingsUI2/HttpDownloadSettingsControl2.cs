/*
 * Copies four values between the path editors and the HttpDownloadFile object held in the
 * inherited ActionSettings, through CommonHelpers. UpdateUIFromSettings fills the editors and
 * UpdateSettingsFromUI writes them back. Both expect ActionSettings to be a HttpDownloadFile.
 */
#region Using Directives

using System.Windows.Forms;

using WelleNor.Actions;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

#endregion

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class HttpDownloadSettingsControl2 : ActionSettingsControl
    {
        public HttpDownloadSettingsControl2()
        {
            // Creates the editors, so it must run before either update method reads them.
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.HttpDownloadFile settings = this.ActionSettings as WelleNor.Actions.HttpDownloadFile;

            // The save-path editor holds passwordKeyName and the working-directory editor holds
            // userNameKeyName.
            settings.passwordKeyName= CommonHelpers.GetValue(this.textEditSaveFilePath);
            settings.url = CommonHelpers.GetValue(this.textEditURI);
            settings.destinationFile = CommonHelpers.GetValue(this.textEditDestFilePath);
            settings.userNameKeyName = CommonHelpers.GetValue(this.textEditWorkingDir);
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.HttpDownloadFile settings = this.ActionSettings as WelleNor.Actions.HttpDownloadFile;

            // Uses the same editor-to-field pairs as UpdateSettingsFromUI, so a round trip keeps
            // each value in its editor.
            CommonHelpers.SetValue(this.textEditWorkingDir, settings.userNameKeyName);
            CommonHelpers.SetValue(this.textEditDestFilePath, settings.destinationFile);
            CommonHelpers.SetValue(this.textEditURI, settings.url);
            CommonHelpers.SetValue(this.textEditSaveFilePath, settings.passwordKeyName);
        }
    }
}
