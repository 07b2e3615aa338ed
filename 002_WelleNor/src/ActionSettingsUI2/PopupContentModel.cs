namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Body of the action picker popup: the list of available actions. Double-clicking one, or
	/// pressing Enter on it, picks it and closes the popup.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	internal sealed class PopupContentModel : DevExpress.XtraEditors.XtraUserControl
	{
		private readonly ListBox actionList = new ListBox();

		internal ToggleState State;

		/// <summary>
		/// The popup this content sits in, closed when an action is picked.
		/// </summary>
		internal PopupContainerHost Popup;

		/// <summary>
		/// The picked action, or null when none is picked.
		/// </summary>
		internal WelleNor.Actions.Action SelectedAction;

		public PopupContentModel()
		{
			actionList.Dock = DockStyle.Fill;
			actionList.DoubleClick += new EventHandler(OnListDoubleClick);
			actionList.KeyDown += new KeyEventHandler(OnListKeyDown);
			Controls.Add(actionList);
		}

		/// <summary>
		/// Lists the actions of the registry again, each by its display name.
		/// </summary>
		internal void Reload()
		{
			actionList.BeginUpdate();
			actionList.Items.Clear();
			foreach (WelleNor.Actions.Action action in ActionRegistry.Actions)
				actionList.Items.Add(new ActionItem(action));
			actionList.EndUpdate();
		}

		private void OnListDoubleClick(object sender, EventArgs e)
		{
			Pick();
		}

		private void OnListKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				Pick();
		}

		private void Pick()
		{
			ActionItem item = actionList.SelectedItem as ActionItem;
			if (item == null)
				return;

			SelectedAction = item.Action;
			if (Popup != null && Popup.OwnerEdit != null)
				Popup.OwnerEdit.ClosePopup();

			// Docked in the main window there is no popup to close: the pick goes straight to the
			// action list shown there, if any.
			if (State == ToggleState.On && ActionRegistry.ActionListOps != null)
				ActionRegistry.ActionListOps.SelectAction(SelectedAction);
		}

		/// <summary>
		/// Help on the selected action type, or on the action list itself when none is selected.
		/// </summary>
		internal void ShowHelp()
		{
			ActionItem item = actionList.SelectedItem as ActionItem;
			HelpLauncher.ShowHelp(item != null ? item.Action.GetType() : GetType());
		}

		private sealed class ActionItem
		{
			internal readonly WelleNor.Actions.Action Action;

			internal ActionItem(WelleNor.Actions.Action action)
			{
				Action = action;
			}

			public override string ToString()
			{
				return Action.GetDisplayName();
			}
		}
	}
}
