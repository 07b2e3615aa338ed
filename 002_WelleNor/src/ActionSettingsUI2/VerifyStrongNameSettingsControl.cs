/*
 * Settings page for the strong-name verification action: it copies the assembly path and two check
 * box states between its designer-built controls and the VerifyAssemblyStrongName held in
 * ActionSettings, one direction per update method.
 */
using System.Windows.Forms;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed partial class VerifyStrongNameSettingsControl : ActionSettingsControl
	{
		#region Form overrides / UI functions
		public VerifyStrongNameSettingsControl()
		{
			InitializeComponent();
		}

		public override string GetName()
		{
			return lang.VerifyAssemblyStrongName;
		}

		public override void UpdateSettingsFromUI()
		{
			// ActionSettings must be a VerifyAssemblyStrongName, since the as cast yields null for
			// any other type.
			WelleNor.Actions.VerifyAssemblyStrongName verifyAction = ActionSettings as WelleNor.Actions.VerifyAssemblyStrongName;

			verifyAction.AssemblyFile = CommonHelpers.GetValue(pathAssemblyFile);
			verifyAction.VerifySignature = CommonHelpers.GetValue(checkVerifySignature);
			verifyAction.RequireVersion = CommonHelpers.GetValue(checkRequireVersion);
		}

		public override void UpdateUIFromSettings()
		{
			WelleNor.Actions.VerifyAssemblyStrongName verifyAction = ActionSettings as WelleNor.Actions.VerifyAssemblyStrongName;

			CommonHelpers.SetValue(pathAssemblyFile, verifyAction.AssemblyFile);
			CommonHelpers.SetValue(checkVerifySignature, verifyAction.VerifySignature);
			CommonHelpers.SetValue(checkRequireVersion, verifyAction.RequireVersion);
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, and before the base
			// control is disposed.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
