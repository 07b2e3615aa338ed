/*
 * Edits the settings of a MercurialBranch action through the designer-built controls.
 * UpdateUIFromSettings copies the repository, branch name, force mode and close-branch flag from
 * ActionSettings into the controls, and UpdateSettingsFromUI writes the same four values back.
 */
using System;

namespace WelleNor.ActionSettingsUI2
{
	partial class MercurialBranchSettingsPanel : ActionSettingsControl
	{
		#region Construction and Destruction

		public MercurialBranchSettingsPanel()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		public override string GetName()
		{
			return Strings.SetMercurialBranch;
		}

		#endregion

		#region Methods

		public override void UpdateUIFromSettings()
		{
			// Precondition: ActionSettings must be a MercurialBranch, because the cast result is
			// used without a null check.
			WelleNor.Actions.MercurialBranch theAction = ActionSettings as WelleNor.Actions.MercurialBranch;

			CommonHelpers.SetValue( this.edtDirectory, theAction.Repository );
			CommonHelpers.SetValue( this.edtBranch, theAction.BranchName );
			CommonHelpers.SetValue( this.chkAllowForkBranches, theAction.ForceMode );
			// chkShowOutput is the box captioned "Close branch." and holds CloseBranch.
			CommonHelpers.SetValue( this.chkShowOutput, theAction.CloseBranch );
		}
		public override void UpdateSettingsFromUI()
		{
			Actions.MercurialBranch theAction = ActionSettings as WelleNor.Actions.MercurialBranch;
			
			theAction.Repository = CommonHelpers.GetValue( this.edtDirectory );
			theAction.BranchName = CommonHelpers.GetValue( this.edtBranch );
			theAction.ForceMode = CommonHelpers.GetValue( this.chkAllowForkBranches );
			theAction.CloseBranch = CommonHelpers.GetValue( this.chkShowOutput );
		}

		#endregion

		#region System.IDisposable implementation

		/// <summary>
		/// The designer's component container is disposed only when disposing is true.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion
	}
}
