/*
 * Copies three path strings between a SubVersionCopy action and three path editors.
 * UpdateUIFromSettings writes m_Destination, m_Source and ExportTargetPath into the editors
 * through CommonHelpers.SetValue. UpdateSettingsFromUI reads them back through
 * CommonHelpers.GetValue.
 */
using System;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class SubVersionCopySettingsControl : ActionSettingsControl
    {
        #region Constructors

        public SubVersionCopySettingsControl()
        {
            InitializeComponent();
        }

        #endregion
        #region ActionSettingsControl Members

        public override String GetName()
        {
            return "Subversion: Copy";
        }

        public override void UpdateUIFromSettings()
        {
            // The cast needs ActionSettings to be a SubVersionCopy; any other type gives null and
            // the first field access throws.
            WelleNor.Actions.SubVersionCopy set = ActionSettings as WelleNor.Actions.SubVersionCopy;
            CommonHelpers.SetValue(text_03_01_Destination, set.m_Destination);
            CommonHelpers.SetValue(text_04_01_Source, set.m_Source);
            CommonHelpers.SetValue(text_04_02_ExportTargetPath, set.ExportTargetPath);
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.SubVersionCopy set = ActionSettings as WelleNor.Actions.SubVersionCopy;
            // m_Source comes from the editor under the "Destination SVN Folder" label, and
            // m_Destination from the one under "Local SVN Checkout", so keep these pairings if
            // controls are renamed.
            set.m_Source = CommonHelpers.GetValue(text_04_01_Source);
            set.m_Destination = CommonHelpers.GetValue(text_03_01_Destination);
            set.ExportTargetPath = CommonHelpers.GetValue(text_04_02_ExportTargetPath);
        }

        #endregion
    }
}
