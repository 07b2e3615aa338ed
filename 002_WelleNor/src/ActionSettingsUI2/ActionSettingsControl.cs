namespace WelleNor.ActionSettingsUI2
{
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Base of every action settings page. The settings dialog gives the page its action with
	/// SetAction, shows it with UpdateUIFromSettings and, on OK, writes it back with
	/// UpdateSettingsFromUI.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	internal class ActionSettingsControl : DevExpress.XtraEditors.XtraUserControl, WelleNor.ActionSettingsUI.IActionSettingsPage
	{
		/// <summary>
		/// The action this page edits; null until SetAction is called.
		/// </summary>
		internal WelleNor.Actions.Action ActionSettings
		{
			get;
			private set;
		}

		public ActionSettingsControl()
		{
		}

		/// <summary>
		/// The tab title. Pages that do not override it show the name of the action they edit.
		/// </summary>
		public virtual string GetName()
		{
			return ActionSettings.GetDisplayName();
		}

		/// <summary>
		/// The tab image. Pages that do not override it show the icon of the action they edit.
		/// </summary>
		public virtual Image GetImage()
		{
			return ActionSettings.GetIcon();
		}

		public Control GetUI()
		{
			return this;
		}

		public void SetAction(WelleNor.Actions.Action action)
		{
			ActionSettings = action;
		}

		public WelleNor.Actions.Action GetAction()
		{
			return ActionSettings;
		}

		/// <summary>
		/// Writes the controls back into the action. The base page has no controls.
		/// </summary>
		public virtual void UpdateSettingsFromUI()
		{
		}

		/// <summary>
		/// Loads the action's settings into the controls. The base page has no controls.
		/// </summary>
		public virtual void UpdateUIFromSettings()
		{
		}
	}
}
