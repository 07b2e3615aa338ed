using System;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class MapNetworkDriveSettingsControl : ActionSettingsControl
    {
        public MapNetworkDriveSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also fires when the other option is chosen, because that clears this one.
        /// </summary>
        private void mapToDrive_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDriveEnabled();
        }

        private void UpdateDriveEnabled()
        {
            drive.Enabled = mapToDrive.Checked;
        }

        public override void UpdateSettingsFromUI()
        {
            // ActionSettings must be a MapNetworkDrive; otherwise the cast yields null.
            var a = ActionSettings as Actions.MapNetworkDrive;
            a.drive = drive.Text;
            a.mapToNextAvailableDrive = mapToNextAvailableDrive.Checked;
            a.username = username.Text;
            a.password = password.Text;
            a.persistent = persistent.Checked;
            a.path = path.Text;
        }

        public override void UpdateUIFromSettings()
        {
            var a = ActionSettings as Actions.MapNetworkDrive;

            // Both options share radio group 0, so checking one clears the other; only the one to
            // select is ever set to true.
            if (a.mapToNextAvailableDrive)
                mapToNextAvailableDrive.Checked = true;
            else
                mapToDrive.Checked = true;

            drive.Text = a.drive;
            username.Text = a.username;
            password.Text = a.password;
            persistent.Checked = a.persistent;
            path.Text = a.path;

            // Setting Checked raises CheckedChanged only when the value changes, so drive's
            // enabled state is refreshed here explicitly.
            UpdateDriveEnabled();
        }
    }
}
