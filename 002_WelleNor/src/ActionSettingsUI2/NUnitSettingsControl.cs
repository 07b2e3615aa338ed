/*
 * Moves an NUnit action's settings between the editors built in InitializeComponent and the action
 * held in ActionSettings: UpdateSettingsFromUI writes each editor's value into the action, and
 * UpdateUIFromSettings does the reverse. Both cast ActionSettings with "as" and use it at once, so
 * it must hold an NUnit action before either is called.
 */
namespace WelleNor.ActionSettingsUI2
{
	internal sealed partial class NUnitSettingsControl : ActionSettingsControl
	{
		public NUnitSettingsControl( )
		{
			// Must run before either update method, since it creates every editor they read or
			// fill.
			InitializeComponent( );
		}

		public override void UpdateSettingsFromUI( )
		{
			WelleNor.Actions.NUnit action = ActionSettings as WelleNor.Actions.NUnit;
			// Parameters is not assigned like the other fields; the action's existing Parameters
			// value is handed to the list editor instead.
			lstParameters.ReadLines( action.Parameters );
			action.AssemblyPath = CommonHelpers.GetValue( cboBaseDirectory );
			action.ResultFile = CommonHelpers.GetValue( cboResultFile );
			action.TestFilter = CommonHelpers.GetValue( cboTestFilter );
			action.WorkingDirectory = CommonHelpers.GetValue( cboWorkingDirectory );
			action.Framework = CommonHelpers.GetValue( cboFramework );
			action.ProcessArgs = CommonHelpers.GetValue( cboProcessArgs );
			action.Label = CommonHelpers.GetValue( cboLabel );
		}

		public override void UpdateUIFromSettings( )
		{
			WelleNor.Actions.NUnit action = ActionSettings as WelleNor.Actions.NUnit;
			lstParameters.SetText( action.Parameters );
			// Pairs each editor with the same property as UpdateSettingsFromUI, so keep both
			// methods in step when adding or renaming a field.
			CommonHelpers.SetValue( cboBaseDirectory, action.AssemblyPath );
			CommonHelpers.SetValue( cboResultFile, action.ResultFile );
			CommonHelpers.SetValue( cboTestFilter, action.TestFilter );
			CommonHelpers.SetValue( cboWorkingDirectory, action.WorkingDirectory );
			CommonHelpers.SetValue( cboFramework, action.Framework );
			CommonHelpers.SetValue( cboProcessArgs, action.ProcessArgs );
			CommonHelpers.SetValue( cboLabel, action.Label );
		}
	}
}
