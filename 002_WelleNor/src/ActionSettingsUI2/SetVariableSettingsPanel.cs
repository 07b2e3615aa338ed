namespace WelleNor.ActionSettingsUI2 {
    /// <summary>
    /// Action settings UI for SetVariable action
    /// </summary>
    internal sealed partial class SetVariableSettingsPanel : ActionSettingsControl {
        /// <summary>
        /// Constructor
        /// </summary>
        public SetVariableSettingsPanel() {
            InitializeComponent();
        }

        /// <summary>
        /// Updates underlying action settings from UI
        /// </summary>
        public override void UpdateSettingsFromUI() {
            // ActionSettings must be a SetVariable; any other type makes the cast yield
            // null, so the next line throws.
            WelleNor.Actions.SetVariable setting = ActionSettings as WelleNor.Actions.SetVariable;
            // The file list supplies the variable's value, while ceValue supplies its name.
            setting.VariableValueStore = cfSource.Text;
            setting.VariableNameStore = ceValue.Text;
        }

        /// <summary>
        /// Updates the UI with action settings
        /// </summary>
        public override void UpdateUIFromSettings() {
            WelleNor.Actions.SetVariable setting = ActionSettings as WelleNor.Actions.SetVariable;

            this.ceValue.Text = setting.VariableNameStore;
            // The stored value goes through Convert.ToString before filling the file list's text.
            this.cfSource.Text = System.Convert.ToString(setting.VariableValueStore);
        }
    }
}
