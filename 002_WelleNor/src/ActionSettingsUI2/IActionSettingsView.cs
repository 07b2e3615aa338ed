namespace WelleNor.ActionSettingsUI2
{
	using System.Windows.Forms;

	/// <summary>
	/// An editor for one ActionSettingsModel (a file filter and the like).
	/// </summary>
	internal interface IActionSettingsView
	{
		string GetActionName();
		Control GetControl();
		void SetSettings(ActionSettingsModel settings);
		ActionSettingsModel GetSettings();
	}
}
