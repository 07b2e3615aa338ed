/*
 * Binds a SignToolTimeStamp action to the designer-built controls: UpdateUIFromSettings loads its
 * four fields into two check boxes and two path editors, and UpdateSettingsFromUI writes them back
 * using the same control-to-field pairs, so both methods must change together.
 */
namespace WelleNor.ActionSettingsUI2 {
    sealed partial class SignToolTimeStampSettingsPanel : ActionSettingsControl {
        public SignToolTimeStampSettingsPanel() {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI() {
            // If ActionSettings is not a SignToolTimeStamp, the as cast gives null and the next
            // line throws NullReferenceException.
            Actions.SignToolTimeStamp obj = ActionSettings as Actions.SignToolTimeStamp;
            obj.isVerbose = CommonHelpers.GetValue(chkUseRFC3161);
            obj.isQuiet = CommonHelpers.GetValue(chkUseDualSHA);
            obj.fileName = CommonHelpers.GetValue(fileBoxSigntool);
            obj.timestampUrl = CommonHelpers.GetValue(fileBoxFile);
        }

        public override void UpdateUIFromSettings() {
            Actions.SignToolTimeStamp obj = ActionSettings as Actions.SignToolTimeStamp;
            CommonHelpers.SetValue(chkUseRFC3161, obj.isVerbose);
            CommonHelpers.SetValue(chkUseDualSHA, obj.isQuiet);
            CommonHelpers.SetValue(fileBoxSigntool, obj.fileName);
            CommonHelpers.SetValue(fileBoxFile, obj.timestampUrl);
        }
    }
}
