/*
 * Moves the commit action's path list between the settings object and one list editor.
 * UpdateUIFromSettings passes the action's Paths to the editor to display, and
 * UpdateSettingsFromUI passes that same Paths object back to the editor to read from its lines.
 */
using System;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class SubVersionCommitSettingsControl : ActionSettingsControl
    {
        #region Constructors

        public SubVersionCommitSettingsControl()
        {
            InitializeComponent();
        }

        #endregion
        #region ActionSettingsControl Members

        public override String GetName()
        {
            return "Subversion: Commit";
        }

        public override void UpdateUIFromSettings()
        {
            // ActionSettings must already hold a SubVersionCommit; otherwise the as-cast gives
            // null and reading Paths throws.
            WelleNor.Actions.SubVersionCommit set = ActionSettings as WelleNor.Actions.SubVersionCommit;
            text_04_01_Paths.SetText(set.Paths);
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.SubVersionCommit set = ActionSettings as WelleNor.Actions.SubVersionCommit;
            text_04_01_Paths.ReadLines(set.Paths);
        }

        #endregion
    }
}
