/*
 * Moves text between the form's two path editors and a PathChangeExtension action:
 * UpdateUIFromSettings loads newExtension and InputText into the editors, and UpdateSettingsFromUI
 * writes the editors' current text back.
 */
namespace WelleNor.ActionSettingsUI2
{
    using WelleNor.Actions;

    internal sealed partial class PathChangeExtensionSettingsUI : ActionSettingsControl
    {
        #region Constructor

        public PathChangeExtensionSettingsUI()
        {
            this.InitializeComponent();
        }

        #endregion // Constructor

        #region Public Methods

        public override void UpdateSettingsFromUI()
        {
            // ActionSettings must hold a PathChangeExtension, or the as-cast yields null and the
            // next line throws.
            PathChangeExtension action = (this.ActionSettings as PathChangeExtension);
            action.newExtension = this.newExtensionEdit.Text;
            action.InputText = this.pathEdit.Text;
        }

        public override void UpdateUIFromSettings()
        {
            PathChangeExtension action = (this.ActionSettings as PathChangeExtension);
            // The new-filename editor maps to newExtension, and the path editor maps to InputText.
            this.newExtensionEdit.Text = action.newExtension;
            this.pathEdit.Text = action.InputText;
        }

        #endregion // Public Methods
    }
}
