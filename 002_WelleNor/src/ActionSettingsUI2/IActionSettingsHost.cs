namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// A form that hosts settings editors. Path editors on it share the form's variable popup
	/// and open it expanded to the form's level.
	/// </summary>
	internal interface IActionSettingsHost
	{
		/// <summary>
		/// The variable popup shared by the path editors on this form.
		/// </summary>
		PropertyPopupEditor GetPropertyEditor();

		/// <summary>
		/// The action being edited, or null when the form edits no action.
		/// </summary>
		WelleNor.Actions.Action GetAction();

		/// <summary>
		/// How many levels of the variable tree are expanded when the popup opens.
		/// </summary>
		int GetExpandLevelPopup();
	}
}
