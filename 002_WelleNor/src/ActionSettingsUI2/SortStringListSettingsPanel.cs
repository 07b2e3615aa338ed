/*
 * Copies a SortStringList action's file lines, sort type and sort order into the panel's controls
 * (UpdateUIFromSettings) and back (UpdateSettingsFromUI). Both cast ActionSettings with as, so it
 * must hold a SortStringList first.
 */
using WelleNor.Actions;
using WelleNor.ActionSettingsUI;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed partial class SortStringListSettingsPanel: ActionSettingsControl
	{
		public SortStringListSettingsPanel()
		{
            this.InitializeComponent();
		}

		public override void UpdateSettingsFromUI()
		{
			SortStringList settings = this.ActionSettings as SortStringList;
			this.fileListEditor.ReadLines(settings.Files);
			settings.SortType = this.sortTypeComboBox.GetValue<SortType>();
			// Anything but a checked ascending box, even neither box checked, is saved as
			// Descending.
			settings.SortOrder = this.ascendingCheckEdit.Checked ? SortOrder.Ascending : SortOrder.Descending;
		}
		public override void UpdateUIFromSettings()
		{
			SortStringList settings = this.ActionSettings as SortStringList;
			this.fileListEditor.SetText(settings.Files);
			this.sortTypeComboBox.SetValue<SortType>(settings.SortType);
			// Both check edits share radio group 0, so checking one clears the other.
			if (settings.SortOrder == SortOrder.Ascending)
			{
				this.ascendingCheckEdit.Checked = true;
				return;
			}
			else
			{
				this.descendingCheckEdit.Checked = true;
				return;
			}
		}
	}
}
