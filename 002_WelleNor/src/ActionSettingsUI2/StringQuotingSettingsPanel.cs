/*
 * Moves a string-quoting action's settings between the action object and this panel's controls:
 * UpdateUIFromSettings fills the controls, and UpdateSettingsFromUI writes them back.
 */
#region Using directives

using System;
using System.Windows.Forms;
using WelleNor.Actions;

#endregion

namespace WelleNor.ActionSettingsUI2
{
	internal sealed partial class StringQuotingSettingsPanel : ActionSettingsControl
	{
		public StringQuotingSettingsPanel()
		{
			InitializeComponent();
		}

		public override void UpdateSettingsFromUI()
		{
			StringQuoting action = ActionSettings as StringQuoting;

			// Only a checked single-quote button gives Single; any other state, including neither
			// button checked, stores Double.
			action.QuotingType = radioButtonSingleQuote.Checked ?
				StringQuotingType.Single : StringQuotingType.Double;
			// The checkbox holds the inverse of RemoveLineBreaks, so a checked box stores false,
			// matching the inversion in UpdateUIFromSettings.
			action.RemoveLineBreaks = !checkBoxRemoveLineBreaks.Checked;
			action.InputText = fileFilterControl.ReadText();
		}

		public override void UpdateUIFromSettings()
		{
			StringQuoting action = ActionSettings as StringQuoting;

			checkBoxRemoveLineBreaks.Checked = !action.RemoveLineBreaks;
			
			if(action.QuotingType == StringQuotingType.Single)
				radioButtonSingleQuote.Checked = true;
			else
				radioButtonDoubleQuote.Checked = true;

			fileFilterControl.SetText(action.InputText);

		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
