/*
 * Copies the fields of a SubVersionSwitch action into the editors and back, and keeps the revision
 * editor enabled only while the check box is ticked. UpdateUIFromSettings loads the editors,
 * UpdateSettingsFromUI writes them back, and the check box's CheckedChanged handler and the load
 * both call UpdateUI.
 */
using System;
using System.Data;

using DevExpress.XtraEditors;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class SubVersionSwitchSettingsControl : ActionSettingsControl
    {
        /// <summary>
        /// Create a new instance of this control
        /// </summary>
        public SubVersionSwitchSettingsControl()
        {
            // Builds the editors and subscribes the CheckedChanged handler that UpdateUI relies
            // on.
            InitializeComponent();
        }

        public override void UpdateUIFromSettings()
        {
            Actions.SubVersionSwitch action = this.ActionSettings as Actions.SubVersionSwitch;
            // The editor-to-field pairs here must match those in UpdateSettingsFromUI, or values
            // land in the wrong field on save.
            CommonHelpers.SetValue(this.BackupUsernameEdit, action.revision);
            CommonHelpers.SetValue(this.BackupFilePasswordEdit, action.targetPath);
            CommonHelpers.SetValue(this.IncludeSubVersionMetadataEdit, action.includeRevision);
            CommonHelpers.SetValue(this.SubVersionEXEEdit, action.ExportTargetPath);
            CommonHelpers.SetValue(this.WorkingDirectoryEdit, action.repositoryUrl);
            // Runs after the check box is loaded, so the enabled state matches the loaded
            // includeRevision value.
            UpdateUI();
        }

        public override void UpdateSettingsFromUI()
        {
            Actions.SubVersionSwitch action = this.ActionSettings as Actions.SubVersionSwitch;
            action.revision = CommonHelpers.GetValue(this.BackupUsernameEdit);
            action.targetPath = CommonHelpers.GetValue(this.BackupFilePasswordEdit);
            action.includeRevision = CommonHelpers.GetValue(this.IncludeSubVersionMetadataEdit);
            action.ExportTargetPath = CommonHelpers.GetValue(this.SubVersionEXEEdit);
            action.repositoryUrl = CommonHelpers.GetValue(this.WorkingDirectoryEdit);
        }

        private void UpdateUI()
        {
            // A disabled editor still keeps its text, so UpdateSettingsFromUI still writes
            // revision back while the box is unticked.
            this.BackupUsernameEdit.Enabled = this.IncludeSubVersionMetadataEdit.Checked;
        }

        private void IncludeSubVersionMetadataEdit_CheckedChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        public override string GetName()
        {
            return "SubVersion Snapshot";
        }
    }
}
