/*
 * Binds an HtmlHelpCompiler's CompiledPath to a single path editor: UpdateUIFromSettings fills the
 * editor from the settings, and UpdateSettingsFromUI writes the edited text back.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2 {
	internal sealed partial class HtmlHelpCompilerEditor : ActionSettingsControl {
		public HtmlHelpCompilerEditor() {
			InitializeComponent();
		}

		public override void UpdateSettingsFromUI() {
			// If ActionSettings is not an HtmlHelpCompiler, this cast gives null and the
			// assignment below throws.
			var settings = (ActionSettings as HtmlHelpCompiler);

			settings.CompiledPath = CommonHelpers.GetValue(Edit_CompiledPath);
		}

		public override void UpdateUIFromSettings() {
			var settings = (ActionSettings as HtmlHelpCompiler);

			CommonHelpers.SetValue(Edit_CompiledPath, settings.CompiledPath);
		}
	}
}
