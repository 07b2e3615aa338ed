/*
 * Binds a FolderExists condition's folderPath to the path editor built in InitializeComponent,
 * copying its text each way after the base class copies its own fields.
 */
namespace WelleNor.ActionSettingsUI2
{
    sealed partial class FolderExistsEditor : ConditionSettingsControl
    {
        public FolderExistsEditor()
            : base()
        {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI()
        {
            base.UpdateSettingsFromUI();

            // ActionSettings must hold a FolderExists; any other type leaves action null.
            WelleNor.Actions.FolderExists action = this.ActionSettings as WelleNor.Actions.FolderExists;

            action.folderPath = this.tbHtmlPath.Text;
        }

        public override void UpdateUIFromSettings()
        {
            base.UpdateUIFromSettings();

            WelleNor.Actions.FolderExists action = this.ActionSettings as WelleNor.Actions.FolderExists;

            this.tbHtmlPath.Text = action.folderPath;
        }
    }
}
