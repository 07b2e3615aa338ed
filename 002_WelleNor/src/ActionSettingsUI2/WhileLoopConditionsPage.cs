namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// The conditions a WhileLoop tests before each pass; the same editor as the IfThen conditions.
	/// </summary>
	internal sealed class WhileLoopConditionsPage : ConditionActionSettingsPage
	{
		internal override WelleNor.Actions.ConditionActionList GetConditions()
		{
			return (ActionSettings as WelleNor.Actions.WhileLoop).Conditions;
		}
	}
}
