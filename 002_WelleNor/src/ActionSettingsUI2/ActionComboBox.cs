/*
 * A DevExpress combo box for picking one of the current build project's action lists. SelectItem
 * clears and refills the items from a project's ActionLists and selects the entry matching a
 * stored value. GetProjectActionList and GetActionValue then read the selection back. An unmatched
 * value is shown as plain text so it is not lost.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class ActionComboBox:ComboBoxEdit
	{
		public ActionComboBox()
		{
			// Applies DevExpress's HideTextEditor style, so the user picks an entry from the list
			// instead of typing in the edit box.
			TextEditStyleSetter.Invoke(ComboBoxEditPropertiesGetter.Invoke(this), TextEditStyles.HideTextEditor);
		}
		
		internal ProjectActionList GetProjectActionList()
		{
			
			return ComboBoxSelectedItemGetter.Invoke(this) as ProjectActionList;
			
		}
		
		/// <summary>
		/// A ProjectActionList selection returns its ActionListID and writes its Name into name;
		/// any other selection yields the item as a string for both, or null.
		/// </summary>
		internal string GetActionValue(ref string name)
		{
			
			ProjectActionList actionList = ComboBoxSelectedItemGetter.Invoke(this) as ProjectActionList;
			
			if (actionList != null)
			{	
				name = actionList.Name;
				return actionList.ActionListID;
			}
			
			name = ComboBoxSelectedItemGetter.Invoke(this) as string;
			return ComboBoxSelectedItemGetter.Invoke(this) as string;
		}
		
		internal void SelectItem(string value)
		{
			SelectItem(value, ActionRegistry.CurrentProject);
		}
		
		internal void SelectItem(string value, BuildProject project)
		{
			ComboBoxItemsClearer.Invoke(ComboBoxItemsGetter.Apply(ComboBoxEditPropertiesGetter.Invoke(this)));
			
			ComboBoxSelectedItemSetter.Invoke(this, null);
			
			if (project != null)
			{
				
				foreach (ProjectActionList actionList in project.ActionLists)
				{
					// Every list is added and its index kept, so a match can be selected by
					// position; when several lists match, the last one stays selected.
					int index = ComboBoxItemAdder.Invoke(ComboBoxItemsGetter.Apply(ComboBoxEditPropertiesGetter.Invoke(this)), actionList);

					
					if (EqualityChecker.AreEqual(actionList.ActionListID, value) || EqualityChecker.AreEqual(actionList.Name, value))
						ComboBoxSelectedIndexSetter.Invoke(this, index);
				}
				
			}
			
			// With no match, the text is blanked when the UmbraStore check against a StringTable
			// string passes, and otherwise shows value.
			if (ComboBoxSelectedIndexGetter.Invoke(this) < 0)
				ControlTextSetter.Apply(this, (value != null && UmbraStore.Invoke(value, StringTable.ReadString(927))) ? "" : value);
			// The drop-down row count equals the item count, which is zero when project was null.
			DropDownRowsSetter.Invoke(ComboBoxEditPropertiesGetter.Invoke(this), CollectionCountGetter.Apply(ComboBoxItemsGetter.Apply(ComboBoxEditPropertiesGetter.Invoke(this))));
		}
		
		
	}
}
