/*
 * Binds this panel to a MapNetworkDrive action: UpdateUIFromSettings copies its fields into the
 * editors and check boxes, and UpdateSettingsFromUI writes them back. Both radio check boxes share
 * group 0, and the drive editor is enabled only while mapToDrive is checked.
 */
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

        private void mapToDrive_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDriveEnabled();
        }

        private void UpdateDriveEnabled()
        {
            // This also runs at the end of UpdateUIFromSettings. Setting Checked to a value it
            // already holds raises no CheckedChanged, so the enabled state could otherwise stay
            // stale.
            drive.Enabled = mapToDrive.Checked;
        }

        public override void UpdateSettingsFromUI()
        {
            // ActionSettings must be a MapNetworkDrive; otherwise the cast yields null.
            var action = ActionSettings as Actions.MapNetworkDrive;
            action.drive = drive.Text;
            // Only this flag is stored; mapToDrive is implied when it is false.
            action.mapToNextAvailableDrive = mapToNextAvailableDrive.Checked;
            action.username = username.Text;
            action.password = password.Text;
            action.persistent = persistent.Checked;
            action.path = path.Text;
        }

        public override void UpdateUIFromSettings()
        {
            var action = ActionSettings as Actions.MapNetworkDrive;

            if (action.mapToNextAvailableDrive)
                mapToNextAvailableDrive.Checked = true;
            else
                mapToDrive.Checked = true;

            drive.Text = action.drive;
            username.Text = action.username;
            password.Text = action.password;
            persistent.Checked = action.persistent;
            path.Text = action.path;

            UpdateDriveEnabled();
        }
    }
}
