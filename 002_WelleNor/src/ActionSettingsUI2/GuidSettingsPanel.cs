using System.Windows.Forms;
using WelleNor.Actions;
using DevExpress.XtraEditors;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings panel for choosing the output format of a generated GUID.
	/// </summary>
	internal sealed partial class GuidSettingsPanel : ActionSettingsControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GuidSettingsPanel"/> class.
		/// </summary>
		public GuidSettingsPanel()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Updates the settings from UI.
		/// </summary>
		public override void UpdateSettingsFromUI()
		{
			// The "as" cast yields null for any other target type, and the first Format access
			// then throws NullReferenceException.
			GenerateGuid ga = ActionSettings as GenerateGuid;

			// If no option is checked, Format keeps its previous value; the four buttons share
			// GroupIndex 0, so at most one is checked at a time.
			if (radioDigits.Checked)
			{
				ga.Format = GuidFormat.DigitsOnly;
			}
			else if (rdDashDigits.Checked)
			{
                ga.Format = GuidFormat.DigitsWithDashes;
			}
			else if (rdDashDigitsBrckt.Checked)
			{
                ga.Format = GuidFormat.DigitsWithDahsesAndBrackets;
			}
			else if (rdDashDigitsBrcktPrth.Checked)
			{
                ga.Format = GuidFormat.DigitsWithDahsesAndParentheses;
			}
		}

		/// <summary>
		/// Updates the UI from settings.
		/// </summary>
		public override void UpdateUIFromSettings()
		{
			GenerateGuid ga = ActionSettings as GenerateGuid;

			// A Format outside these four values leaves every button as it was, so stale
			// selections can remain.
			if (ga.Format == GuidFormat.DigitsOnly)
			{
				radioDigits.Checked = true;
			}
            else if (ga.Format == GuidFormat.DigitsWithDashes)
			{
				rdDashDigits.Checked = true;
			}
            else if (ga.Format == GuidFormat.DigitsWithDahsesAndBrackets)
			{
				rdDashDigitsBrckt.Checked = true;
			}
            else if (ga.Format == GuidFormat.DigitsWithDahsesAndParentheses)
			{
                // Checking one button clears the others because they share GroupIndex 0.
                rdDashDigitsBrcktPrth.Checked = true;
			}
		}
	}
}
