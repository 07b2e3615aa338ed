using System.Collections.Generic;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// The action that FlagSettingsPage edits. The registry names no such action and no file runs it,
	/// so it holds only the four choices the page shows.
	/// </summary>
	public sealed class SetExecutableEnum : Action
	{
		internal bool setFiles;
		internal bool setFolder;
		internal bool setInnerFiles;
		internal bool setIntelAuto;

		internal override void AddSettingsPages(List<IActionSettingsPage> list, ref int defaultTab)
		{
			base.AddSettingsPages(list, ref defaultTab);
			list.Add(new FlagSettingsPage());
		}
	}
}
