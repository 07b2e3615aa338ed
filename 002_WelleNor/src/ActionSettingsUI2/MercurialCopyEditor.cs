/*
 * Edits a MercurialCopy action. UpdateUIFromSettings copies two path settings and three flags into
 * five controls, and UpdateSettingsFromUI reads those same controls back. Each control round-trips
 * exactly one setting, and GetName supplies a fixed display name.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2 {
	internal sealed partial class MercurialCopyEditor : ActionSettingsControl {
		public MercurialCopyEditor() {
			InitializeComponent();
		}

		public override string GetName() {
			return "Mercurial Copy";
		}

		public override void UpdateUIFromSettings() {
			// If ActionSettings is not a MercurialCopy, the as cast gives null and the next
			// line throws.
			var settings = (ActionSettings as MercurialCopy);

			CommonHelpers.SetValue(Edit_Path, settings.Repository);
			CommonHelpers.SetValue(Edit_Update, settings.Recursive);
			CommonHelpers.SetValue(checkRequireVersion, settings.Force);
			CommonHelpers.SetValue(Edit_PullIfNotFound, settings.Verbose);
			CommonHelpers.SetValue(Edit_Revert, settings.Target);
		}

		/// <summary>
		/// Each control is written back to the same setting that UpdateUIFromSettings filled it
		/// from. A control added to only one of the two methods would either never show its value
		/// or lose its edits.
		/// </summary>
		public override void UpdateSettingsFromUI() {
			var settings = (ActionSettings as MercurialCopy);

			settings.Repository = CommonHelpers.GetValue(Edit_Path);
			settings.Recursive = CommonHelpers.GetValue(Edit_Update);
			settings.Force = CommonHelpers.GetValue(checkRequireVersion);
			settings.Verbose = CommonHelpers.GetValue(Edit_PullIfNotFound);
			settings.Target = CommonHelpers.GetValue(Edit_Revert);
		}
	}
}
