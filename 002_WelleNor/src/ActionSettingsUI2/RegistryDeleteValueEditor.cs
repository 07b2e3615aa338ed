/*
 * Edits a RegistryDeleteValue action. In both directions the base RegistryActionPanel update runs
 * first, then this panel maps the checkbox to failIfMissing and the path editor's text to
 * valueName.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

namespace WelleNor.ActionSettingsUI2
{
    using WelleNor.Actions;
    using WelleNor.ActionSettingsUI;

    internal sealed partial class RegistryDeleteValueEditor : RegistryActionPanel
    {
        /// <summary>
        /// InitializeComponent uses this as the kind of the single button it adds to the path
        /// editor.
        /// </summary>
        private const DevExpress.XtraEditors.Controls.ButtonPredefines BrowseButtonKind = (DevExpress.XtraEditors.Controls.ButtonPredefines)(-5);

        public RegistryDeleteValueEditor()
        {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI()
        {
            base.UpdateSettingsFromUI();

            // A null from this cast, when the settings are not a RegistryDeleteValue, makes the
            // following assignments throw.
            RegistryDeleteValue action = this.ActionSettings as RegistryDeleteValue;
            action.failIfMissing = this.chkFailIfMissing.Checked;
            action.valueName = this.txtValueName.Text;
        }

        public override void UpdateUIFromSettings()
        {
            base.UpdateUIFromSettings();

            // The UI is filled from the same two fields that UpdateSettingsFromUI writes.
            RegistryDeleteValue action = this.ActionSettings as RegistryDeleteValue;

            this.chkFailIfMissing.Checked = action.failIfMissing;
            this.txtValueName.Text = action.valueName;
        }
    }
}
