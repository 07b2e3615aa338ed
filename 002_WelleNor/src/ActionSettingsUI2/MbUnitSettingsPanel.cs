/*
 * Moves an MbUnit action's settings between this panel's editors and the action object.
 * UpdateUIFromSettings fills each editor from one action field, and UpdateSettingsFromUI writes
 * the same editor–field pairs back, mostly through CommonHelpers. Both methods cast ActionSettings
 * to MbUnit, so they expect it to hold that type.
 */
using WelleNor;
using WelleNor.Actions;
 

namespace WelleNor.ActionSettingsUI2
{
	internal sealed partial class MbUnitSettingsPanel :  ActionSettingsControl
	{
		public MbUnitSettingsPanel()
		{
			// InitializeComponent creates the editors and their combo item lists, so it must run
			// before either update method touches the controls.
			InitializeComponent();
		}
		public override void UpdateSettingsFromUI()
		{
			MbUnit action = ActionSettings as MbUnit;

			// c_File is handed action.Includes through ReadLines, while every other field is
			// assigned from its editor's returned value.
			this.c_File.ReadLines(action.Includes);
			action.excludeFilter = CommonHelpers.GetValue(this.c_MbUnitPath);
			action.assemblyPath = CommonHelpers.GetValue(this.c_Platforms);
			action.timeout = CommonHelpers.GetValue(this.c_CustomArgs);
			action.arguments = CommonHelpers.GetValue(this.c_ReportPath);
			action.stopOnFailure = CommonHelpers.GetValue(this.c_ColoredOutput);
			action.configPath = CommonHelpers.GetValue(this.c_Threshold);
			action.runnerName = CommonHelpers.GetValue(this.c_LogLevel);
		}



		public override void UpdateUIFromSettings()
		{
			MbUnit action = ActionSettings as MbUnit;
			// Each editor is loaded from the same field it is saved back into, so loading and then
			// saving keeps the pairs intact; for example, c_Platforms goes with assemblyPath in
			// both methods.
			this.c_File.SetText(action.Includes);
			CommonHelpers.SetValue(this.c_Platforms, action.assemblyPath);
			CommonHelpers.SetValue(this.c_MbUnitPath, action.excludeFilter);
			CommonHelpers.SetValue(this.c_CustomArgs, action.timeout);
			CommonHelpers.SetValue(this.c_ColoredOutput, action.stopOnFailure);
			CommonHelpers.SetValue(this.c_ReportPath, action.arguments);
			CommonHelpers.SetValue(this.c_Threshold, action.configPath);
			CommonHelpers.SetValue(this.c_LogLevel, action.runnerName);
		}
	}
}
