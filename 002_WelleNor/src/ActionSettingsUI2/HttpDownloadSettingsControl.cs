/*
 * Copies proxy settings between an HttpDownloadFile action and this control's editors in both
 * directions: UpdateUIFromSettings loads the values and UpdateSettingsFromUI writes them back. The
 * four text editors stay enabled only while the checkbox is checked.
 */
using System;
using System.Text;
using System.Windows.Forms;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class HttpDownloadSettingsControl : ActionSettingsControl
    {
        public HttpDownloadSettingsControl()
        {
            InitializeComponent();
        }

        public override string GetName()
        {
            return Strings.GetString("ActionHttpDownload");
        }

        public override void UpdateSettingsFromUI()
        {
            // ActionSettings must be an HttpDownloadFile; otherwise the cast yields null and the
            // next line throws. The checkbox feeds useProxy, dfURL feeds proxyHost and dfFileName
            // feeds proxyPort.
            var action = ActionSettings as HttpDownloadFile;
            action.useProxy = CommonHelpers.GetValue(ceDisableScript);
            action.proxyHost = CommonHelpers.GetValue(dfURL);
            action.proxyUserName = CommonHelpers.GetValue(dfUsername);
            action.proxyPassword = CommonHelpers.GetValue(dfPassword);
            action.proxyPort = CommonHelpers.GetValue(dfFileName);
        }

        public override void UpdateUIFromSettings()
        {
            var action = ActionSettings as HttpDownloadFile;
            CommonHelpers.SetValue(ceDisableScript, action.useProxy);
            CommonHelpers.SetValue(dfURL, action.proxyHost);
            CommonHelpers.SetValue(dfUsername, action.proxyUserName);
            CommonHelpers.SetValue(dfPassword, action.proxyPassword);
            CommonHelpers.SetValue(dfFileName, action.proxyPort);

            // Runs after loading so the editors' enabled state matches the loaded checkbox value.
            HandleDisableChange();
        }

        void HandleDisableChange()
        {
            // A checked box means useProxy is true, so the editors are enabled.
            var enabled = ceDisableScript.Checked;

            dfURL.Enabled = enabled;
            dfUsername.Enabled = enabled;
            dfPassword.Enabled = enabled;
            dfFileName.Enabled = enabled;
        }

        void ceDisableScript_CheckedChanged(object sender, EventArgs e)
        {
            HandleDisableChange();
        }
    }
}
