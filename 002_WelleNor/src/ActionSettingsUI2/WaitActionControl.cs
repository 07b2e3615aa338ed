/*
 * Copies an Actions.Wait's polling interval, timeout, use-timeout flag and fail-on-timeout flag
 * into the editors and back, going by the code rather than the field names. The condition checkbox
 * enables or disables the timeout editor and the fail-on-timeout checkbox.
 */
using System;
using WelleNor.Utils.GUI;
using DevExpress.XtraEditors;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed partial class WaitActionControl : ActionSettingsControl
	{

		public WaitActionControl()
		{
			InitializeComponent();

		}

		public override void UpdateSettingsFromUI()
		{
			// ActionSettings must be an Actions.Wait, or the as cast gives null.
			Actions.Wait waitP = this.ActionSettings as Actions.Wait;

			waitP.pollingInterval = CommonHelpers.GetValue( ( TextEdit ) inputFileName_TextBox );
			waitP._timeOut = CommonHelpers.GetValue( ( TextEdit ) condition_WildcardFilePath_TextBox );
			waitP._useTimeOut = CommonHelpers.GetValue( positiveCondition_CheckBox );
			waitP.failOnTimeout = CommonHelpers.GetValue( condition_InputFileExists_CheckBox );
		}

		public override void UpdateUIFromSettings()
		{
			Actions.Wait waitP = this.ActionSettings as Actions.Wait;

			CommonHelpers.SetValue( ( TextEdit ) inputFileName_TextBox, Util.NNString( waitP.pollingInterval ) );
			CommonHelpers.SetValue( ( TextEdit ) condition_WildcardFilePath_TextBox, Util.NNString( waitP._timeOut ) );
			CommonHelpers.SetValue( positiveCondition_CheckBox, waitP._useTimeOut );
			CommonHelpers.SetValue( condition_InputFileExists_CheckBox, waitP.failOnTimeout );

			// Syncs the enabled state with the loaded flag even when setting the checkbox leaves
			// it unchanged; the handler ignores both arguments.
			positiveCheckBox_CheckedChanged( null, null );
		}

		private void positiveCheckBox_CheckedChanged( object sender, EventArgs e )
		{
			PathPopupEditor ctrl = condition_WildcardFilePath_TextBox;
			Boolean enabled;
			// The checked state is read once, so both controls get the same value.
			Util.SetEnabled( condition_InputFileExists_CheckBox, enabled = positiveCondition_CheckBox.Checked );
			Util.SetEnabled( ctrl, enabled );
		}

	}
}
