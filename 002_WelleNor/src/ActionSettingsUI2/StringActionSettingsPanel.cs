using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2 {
    /// <summary>
    /// Provides design view for editing StringAction
    /// </summary>
    internal sealed partial class StringActionSettingsPanel : ActionSettingsControl {
        /// <summary>
        /// Constructor
        /// </summary>
        public StringActionSettingsPanel() {
            InitializeComponent();
        }

        /// <summary>
        /// Called when underlying data should be updated from controls
        /// </summary>
        public override void UpdateSettingsFromUI() {
            // ActionSettings must be a StringAction; with any other type the cast yields
            // null, and the assignment below throws.
            StringAction setting = ActionSettings as StringAction;
            setting.InputText = ceText.Text;
        }

        /// <summary>
        /// Called when the main controls should be updated from the underlying data
        /// </summary>
        public override void UpdateUIFromSettings() {
            StringAction setting = ActionSettings as StringAction;
            // The whole InputText is shown unchanged, so the editor reflects exactly what is
            // stored.
            this.ceText.Text = setting.InputText;
        }
    }
}
