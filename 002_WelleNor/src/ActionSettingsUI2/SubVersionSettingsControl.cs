/*
 * Edits a SubVersionAction through two path editors: the repository URL goes in textEditCache and
 * the working-copy path in the read-only textSrc. UpdateUIFromSettings copies action values into
 * the editors, and UpdateSettingsFromUI copies them back, both through CommonHelpers.
 */
using System.Windows.Forms;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class SubVersionSettingsControl : ActionSettingsControl
    {
        public SubVersionSettingsControl()
        {
            InitializeComponent();
        }

        public override string GetName()
        {
            return SubVersionAction.CONTROL_NAME;
        }
        public override void UpdateUIFromSettings()
        {
            // ActionSettings must already be a SubVersionAction here, since the cast otherwise
            // yields null and the next line dereferences it.
            SubVersionAction action = ActionSettings as SubVersionAction;
            CommonHelpers.SetValue(this.textEditCache, action.RepositoryUrl);
            CommonHelpers.SetValue(this.textSrc, action.WorkingCopyPath);
        }
        public override void UpdateSettingsFromUI()
        {
            SubVersionAction action = ActionSettings as SubVersionAction;
            action.RepositoryUrl = CommonHelpers.GetValue(this.textEditCache);
            action.WorkingCopyPath = CommonHelpers.GetValue(this.textSrc);
        }
    }
}
