/*
 * Copies a text search-and-replace action's settings into this editor's controls and back. The
 * match mode picks the usable option control: regex flags only in Regex mode, ignore case
 * otherwise. That choice is refreshed on each mode change and after each read-back.
 */
namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;

	using WelleNor.Actions;

	/************************************************************************/

	/// <summary>
	/// Settings editor for the text search and replace action.
	/// </summary>
	sealed partial class TextSearchAndReplaceEditor2 : ActionSettingsControl
	{
		/************************************************************************/

		public TextSearchAndReplaceEditor2()
		{
			InitializeComponent();
		}

		/************************************************************************/

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a TextSearchAndReplace; otherwise the cast yields null and
			// the next line throws.
			var settings = ActionSettings as TextSearchAndReplace;

			searchText.SetText(settings.SearchText);
			replacementText.SetText(settings.ReplacementText);
			matchMode.SetValue<StringMatchMode>(settings.MatchMode);
			CommonHelpers.SetValue(ignoreCaseFlag, settings.IgnoreCaseFlag);

			// The flag choices are built from RegexOptions before the stored flags are assigned as
			// the edit value.
			regexFlags.Properties.SetFlags(typeof(RegexOptions));
			regexFlags.EditValue = settings.RegexFlags;
		}

		/************************************************************************/

		public override void UpdateSettingsFromUI()
		{
			var settings = ActionSettings as TextSearchAndReplace;

			settings.SearchText = searchText.ReadText();
			settings.ReplacementText = replacementText.ReadText();
			settings.MatchMode = matchMode.GetValue<StringMatchMode>();
			settings.IgnoreCaseFlag = CommonHelpers.GetValue(ignoreCaseFlag);
			// Relies on EditValue holding a RegexOptions value, as assigned when the settings were
			// loaded.
			settings.RegexFlags = (RegexOptions)regexFlags.EditValue;

			UpdateControlStates();
		}

		/************************************************************************/

		void UpdateControlStates()
		{
			// For example, choosing Regex disables ignore case and enables the flags; any other
			// mode does the opposite.
			var isRegex = matchMode.GetValue<StringMatchMode>() == StringMatchMode.Regex;

			ignoreCaseFlag.Enabled = !isRegex;
			regexFlags.Enabled = isRegex;
		}

		/************************************************************************/

		void OnMatchModeChanged(System.Object sender, EventArgs e)
		{
			UpdateControlStates();
		}
	}
}
