namespace WelleNor.ActionSettingsUI2
{
    sealed partial class MercurialVerifyEditor : ActionSettingsControl
    {
        public MercurialVerifyEditor()
        {
            InitializeComponent();
        }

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
            WelleNor.Actions.MercurialVerify a = this.ActionSettings as WelleNor.Actions.MercurialVerify;

            CommonHelpers.SetValue(this.tbExecutable, a.Repository);
        }

        /// <summary>
        /// Writes the path back through CommonHelpers, the same helper pair used to load it.
        /// </summary>
        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.MercurialVerify a = this.ActionSettings as WelleNor.Actions.MercurialVerify;

            a.Repository = CommonHelpers.GetValue(this.tbExecutable);
        }
    }
}
