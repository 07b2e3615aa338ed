/*
 * Moves settings between a SignToolVerify action and this panel's check boxes and path editors, in
 * both directions. UpdateUIFromSettings writes each action field into its matching control, and
 * UpdateSettingsFromUI reads each control back into the same field, pairing thirteen fields with
 * thirteen controls one to one. Both methods get the action from the inherited ActionSettings
 * property and use the controls that InitializeComponent creates.
 */
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class SignToolVerifySettingsPanel : ActionSettingsControl
    {
        public SignToolVerifySettingsPanel()
        {
            // This call creates every control field, so it has to run before either update method,
            // which would otherwise read null controls.
            this.InitializeComponent();
        }

        /// <summary>
        /// Only the listed fields are overwritten, so a field added to the action but left out here
        /// keeps its old value after the user edits the panel.
        /// </summary>
        public override void UpdateSettingsFromUI()
        {
            // The as-cast gives null when ActionSettings is not a SignToolVerify, and the next
            // assignment then throws NullReferenceException.
            Actions.SignToolVerify action = this.ActionSettings as Actions.SignToolVerify;
            action.quiet = CommonHelpers.GetValue(CheckQuiet);
            action.verbose = CommonHelpers.GetValue(CheckVerbose);
            action.fileName = CommonHelpers.GetValue(EditFileName);
            action.useAllMethods = CommonHelpers.GetValue(CheckUseAllMethods);
            action.useDefaultCatalogDatabase = CommonHelpers.GetValue(CheckUseDefaultCatalogDatabase);
            action.useSysComponentCatalogDatabase = CommonHelpers.GetValue(CheckUseSysComponentCatalogDatabase);
            action.catalogDbGuid = CommonHelpers.GetValue(EditCatalogDbGuid);
            action.catalogFile = CommonHelpers.GetValue(EditCatalogFile);
            action.osVersion = CommonHelpers.GetValue(EditOsVersion);
            action.useDefaultAuthenticationVerificationPolicy = CommonHelpers.GetValue(CheckUseDefaultAuthenticationVerificationPolicy);
            action.verificationPolicyGuid = CommonHelpers.GetValue(EditVerificationPolicyGuid);
            action.rootSubjectName = CommonHelpers.GetValue(EditRootSubjectName);
            action.warnIfNotTimeStamped = CommonHelpers.GetValue(CheckWarnIfNotTimeStamped);
        }

        /// <summary>
        /// A new action field needs a line here and a matching line in UpdateSettingsFromUI, or it
        /// will not round-trip through the panel.
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            Actions.SignToolVerify action = this.ActionSettings as Actions.SignToolVerify;
            CommonHelpers.SetValue(EditFileName, action.fileName);
            CommonHelpers.SetValue(CheckQuiet, action.quiet);
            CommonHelpers.SetValue(CheckVerbose, action.verbose);
            CommonHelpers.SetValue(CheckUseAllMethods, action.useAllMethods);
            CommonHelpers.SetValue(CheckUseDefaultCatalogDatabase, action.useDefaultCatalogDatabase);
            CommonHelpers.SetValue(CheckUseSysComponentCatalogDatabase, action.useSysComponentCatalogDatabase);
            CommonHelpers.SetValue(EditCatalogDbGuid, action.catalogDbGuid);
            CommonHelpers.SetValue(EditCatalogFile, action.catalogFile);
            CommonHelpers.SetValue(EditOsVersion, action.osVersion);
            CommonHelpers.SetValue(CheckUseDefaultAuthenticationVerificationPolicy, action.useDefaultAuthenticationVerificationPolicy);
            CommonHelpers.SetValue(EditVerificationPolicyGuid, action.verificationPolicyGuid);
            CommonHelpers.SetValue(EditRootSubjectName, action.rootSubjectName);
            CommonHelpers.SetValue(CheckWarnIfNotTimeStamped, action.warnIfNotTimeStamped);
        }
    }
}
