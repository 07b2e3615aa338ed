namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// The conditions a Wait step waits for; the same editor as the IfThen conditions.
	/// </summary>
	internal sealed class ConditionsPage : ConditionActionSettingsPage
	{
		internal override WelleNor.Actions.ConditionActionList GetConditions()
		{
			return (ActionSettings as WelleNor.Actions.Wait).Conditions;
		}
	}
}
