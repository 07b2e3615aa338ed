/*
 * Binds seven text editors to the properties of a VisualStudioOptions object in both directions:
 * Reset copies the stored options into the editors, and Refresh copies the edited values back.
 * Both call their base version first and go through CommonHelpers for each editor.
 */
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class VisualStudioOptionsPage : OptionsEditorControl
    {
        public VisualStudioOptionsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes each editor's value into its matching options property. The pairing is the
        /// reverse of Reset's, so a Reset followed by a Refresh round-trips the values.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            // Options must be a VisualStudioOptions; with "as", any other type yields null and the
            // first assignment throws.
            WelleNor.VisualStudioOptions options = this.Options as WelleNor.VisualStudioOptions;
            options.VSPath = CommonHelpers.GetValue(this.textEditVSPath);
            options.VSParam = CommonHelpers.GetValue(this.textEditVSParam);
            options.Vs2005InstallPath = CommonHelpers.GetValue(this.textEditVS2005Param);
            options.Vs2008InstallPath = CommonHelpers.GetValue(this.textEditVS2008Param);
            options.Vs2010InstallPath = CommonHelpers.GetValue(this.textEditVS2010Param);
            options.WindowsSdk71APath = CommonHelpers.GetValue(this.textEditWindowsSdk71APath);
            options.WindowsSdk71Path = CommonHelpers.GetValue(this.textEditWindowsSdk71Path);
        }

        /// <summary>
        /// Fills each editor from its matching options property, using the same pairing as Refresh.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            WelleNor.VisualStudioOptions options = this.Options as WelleNor.VisualStudioOptions;
            CommonHelpers.SetValue(this.textEditVSPath, options.VSPath);
            CommonHelpers.SetValue(this.textEditVSParam, options.VSParam);
            CommonHelpers.SetValue(this.textEditVS2005Param, options.Vs2005InstallPath);
            CommonHelpers.SetValue(this.textEditVS2008Param, options.Vs2008InstallPath);
            CommonHelpers.SetValue(this.textEditVS2010Param, options.Vs2010InstallPath);
            CommonHelpers.SetValue(this.textEditWindowsSdk71APath, options.WindowsSdk71APath);
            CommonHelpers.SetValue(this.textEditWindowsSdk71Path, options.WindowsSdk71Path);
        }
    }
}
