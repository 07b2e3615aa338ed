/*
 * Edits the Repository value of a MercurialVerify action through the single path editor, moving it
 * in and out with the CommonHelpers value helpers; neither direction calls the base
 * implementation.
 */
namespace WelleNor.ActionSettingsUI2
{
    sealed partial class MercurialVerifyEditor : ActionSettingsControl
    {
        public MercurialVerifyEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the same resource string that InitializeComponent assigns as this control's
        /// Name.
        /// </summary>
        public override string GetName()
        {
            return Properties.Resources.Actions_ActivePerlUI_MercurialVerify;
        }

        /// <summary>
        /// Assumes ActionSettings is a MercurialVerify; the "as" cast gives null otherwise,
        /// and reading Repository then throws.
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.MercurialVerify action = this.ActionSettings as WelleNor.Actions.MercurialVerify;

            CommonHelpers.SetValue(this.tbExecutable, action.Repository);
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.MercurialVerify action = this.ActionSettings as WelleNor.Actions.MercurialVerify;

            // The cast precondition described on UpdateUIFromSettings holds here too.
            action.Repository = CommonHelpers.GetValue(this.tbExecutable);
        }
    }
}
