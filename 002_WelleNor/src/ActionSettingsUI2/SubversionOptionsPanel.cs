/*
 * Binds a settings panel's editors to a SubversionOptions object in both directions. Reset copies
 * each option value into its control, and Refresh reads every control back into the same option.
 * Both methods use the same control-to-option pairing, so adding or moving an editor means
 * changing both.
 */
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
  internal sealed partial class SubversionOptionsPanel : OptionsEditorControl
  {
    public SubversionOptionsPanel()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Calls base.Refresh first, then overwrites fourteen option members from the controls.
    /// </summary>
    public override void Refresh()
    {
      base.Refresh();
      // Options must be a SubversionOptions; otherwise the as-cast yields null and the first
      // assignment throws.
      WelleNor.SubversionOptions options = Options as WelleNor.SubversionOptions;

      // Only the user name goes through ValueOrDefault, with a string-table entry as its fallback;
      // every other field is stored exactly as read.
      options.TextOptionOne = CommonHelpers.ValueOrDefault(CommonHelpers.GetValue(txtUserName), StringTable.ReadString(64140));
      options.TextOptionTwo = CommonHelpers.GetValue(txtPassword);
      // txtCheckoutFolder is read-only in the designer, so the user cannot type into it and this
      // reads back what Reset loaded.
      options.TextOptionThree = CommonHelpers.GetValue(txtCheckoutFolder);
      options.FlagOptionOne = CommonHelpers.GetValue(chkUsePreviousLoginCredentialsFromCache);
      options.FlagOptionTwo = CommonHelpers.GetValue(chkCheckoutWithHead);
      options.FlagOptionThree = CommonHelpers.GetValue(checkRequireVersion);
      options.TextOptionFour = CommonHelpers.GetValue(cmdRepoUpdate);
      options.FlagOptionFour = CommonHelpers.GetValue(chkAddForceOptionInstead);
      options.FlagOptionSix = CommonHelpers.GetValue(chkLogInToServerBeforeOperation);
      options.TextOptionFive = CommonHelpers.GetValue(cmdCheckoutFolder);
      options.TextOptionSix = CommonHelpers.GetValue(cmdUpdateFolder);
      options.FlagOptionFive = CommonHelpers.GetValue(chkAddIgnoreExternalsOption);
      options.TextOptionSeven = CommonHelpers.GetValue(cmdRepoBrowse);
      options.TextOptionEight = CommonHelpers.GetValue(cmdLogin);
    }

		/// <summary>
		/// Works the other way from Refresh: base.Reset runs first, then each control is loaded
		/// from the option it is later read back into.
		/// </summary>
		public override void Reset()
		{
			base.Reset();
      WelleNor.SubversionOptions options = Options as WelleNor.SubversionOptions;

      CommonHelpers.SetValue(txtUserName, options.TextOptionOne);
      CommonHelpers.SetValue(txtPassword, options.TextOptionTwo);
      CommonHelpers.SetValue(txtCheckoutFolder, options.TextOptionThree);
      CommonHelpers.SetValue(chkUsePreviousLoginCredentialsFromCache, options.FlagOptionOne);
      CommonHelpers.SetValue(chkCheckoutWithHead, options.FlagOptionTwo);
      CommonHelpers.SetValue(checkRequireVersion, options.FlagOptionThree);
      CommonHelpers.SetValue(cmdRepoUpdate, options.TextOptionFour);
      CommonHelpers.SetValue(chkAddForceOptionInstead, options.FlagOptionFour);
      CommonHelpers.SetValue(chkLogInToServerBeforeOperation, options.FlagOptionSix);
      CommonHelpers.SetValue(cmdCheckoutFolder, options.TextOptionFive);
      CommonHelpers.SetValue(cmdUpdateFolder, options.TextOptionSix);
      CommonHelpers.SetValue(chkAddIgnoreExternalsOption, options.FlagOptionFive);
      CommonHelpers.SetValue(cmdRepoBrowse, options.TextOptionSeven);
      CommonHelpers.SetValue(cmdLogin, options.TextOptionEight);
		}
	}
}
