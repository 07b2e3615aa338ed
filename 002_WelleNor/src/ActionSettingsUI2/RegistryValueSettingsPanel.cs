/*
 * Panel that moves a registry get-value action's long-path flag and key path between the action
 * settings and a checkbox and a path editor. UpdateUIFromSettings fills the controls from the
 * action, and UpdateSettingsFromUI writes them back, each after the base panel does its own step.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class RegistryValueSettingsPanel : RegistryActionPanel
    {
        #region Construction
        // Constructor
        public RegistryValueSettingsPanel()
        {
            InitializeComponent();
        }

        #endregion

        #region Public methods
        public override void UpdateSettingsFromUI()
        {
            base.UpdateSettingsFromUI();

            // Get a reference to our action
            Actions.RegistryGetValue action = this.ActionSettings as Actions.RegistryGetValue;

            // Requires ActionSettings to be a RegistryGetValue, since with any other type the
            // as-cast yields null.
            action.FlagLongKeyPath    = checkEditLongPath.Checked;
            action.KeyPath            = textEditKeyPath.Text;
        }

        public override void UpdateUIFromSettings()
        {
            base.UpdateUIFromSettings();

            // Get a reference to our action
            Actions.RegistryGetValue action = this.ActionSettings as Actions.RegistryGetValue;

            checkEditLongPath.Checked           = action.FlagLongKeyPath;
            textEditKeyPath.Text                = action.KeyPath;
        }
        #endregion

        #region Protected methods
        protected override void Dispose(bool disposing)
        {
            // Designer-held components are released only on an explicit Dispose, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
