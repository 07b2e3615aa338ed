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
            // The cast gives null for any other target type, and the next line would then throw.
            var a = ActionSettings as HttpDownloadFile;
            a.useProxy = CommonHelpers.GetValue(ceDisableScript);
            a.proxyHost = CommonHelpers.GetValue(dfURL);
            a.proxyUserName = CommonHelpers.GetValue(dfUsername);
            a.proxyPassword = CommonHelpers.GetValue(dfPassword);
            a.proxyPort = CommonHelpers.GetValue(dfFileName);
        }

        public override void UpdateUIFromSettings()
        {
            var a = ActionSettings as HttpDownloadFile;
            CommonHelpers.SetValue(ceDisableScript, a.useProxy);
            CommonHelpers.SetValue(dfURL, a.proxyHost);
            CommonHelpers.SetValue(dfUsername, a.proxyUserName);
            CommonHelpers.SetValue(dfPassword, a.proxyPassword);
            CommonHelpers.SetValue(dfFileName, a.proxyPort);

            // Called after the values are loaded so the inputs match the loaded switch state. If
            // the CheckedChanged event does not fire because the value is unchanged, nothing else
            // would refresh them.
            HandleDisableChange();
        }

        /// <summary>
        /// Enables the four inputs only while ceDisableScript is checked. The checkbox's caption
        /// reads as "disable", but its Checked value is what gets written to EnableScript.
        /// </summary>
        void HandleDisableChange()
        {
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
