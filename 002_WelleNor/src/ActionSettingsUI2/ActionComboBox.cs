using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Items are the current project's action lists, but a value that matches none of them is still
	/// shown as typed text.
	/// </summary>
	internal sealed class ActionComboBox:ComboBoxEdit
	{
		public ActionComboBox()
		{
			TextEditStyleSetter.cfb353a796b0be43a831406ef1bf92336(InstanceHolder045.c3be69d98d7cab7e05fd0358eaecc1fef(this), TextEditStyles.HideTextEditor);
		}
		
		internal ProjectActionList GetProjectActionList()
		{
			
			return Holder58.cfb353a796b0be43a831406ef1bf92336(this) as ProjectActionList;
			
		}
		
		/// <summary>
		/// For a list item, name gets the project name and the identifier is returned; otherwise
		/// both come from the same value, which is null when it is not a string.
		/// </summary>
		internal string GetActionValue(ref string name)
		{
			
			ProjectActionList actionList = Holder58.cfb353a796b0be43a831406ef1bf92336(this) as ProjectActionList;
			
			if (actionList != null)
			{	
				name = actionList.Name;
				return actionList.ActionListID;
			}
			
			name = Holder58.cfb353a796b0be43a831406ef1bf92336(this) as string;
			return Holder58.cfb353a796b0be43a831406ef1bf92336(this) as string;
		}
		
		internal void SelectItem(string value)
		{
			SelectItem(value, ActionRegistry.CurrentProject);
		}
		
		/// <summary>
		/// The last list whose identifier or name equals value wins, because the loop never stops
		/// early.
		/// </summary>
		internal void SelectItem(string value, BuildProject project)
		{
			SingletonHolder071.cfb353a796b0be43a831406ef1bf92336(Token088.cfb353a796b0be43a831406ef1bf92336(InstanceHolder045.c3be69d98d7cab7e05fd0358eaecc1fef(this)));
			
			// Clears the previous selection so that a failed match leaves the index negative.
			c845b98dddc8173b9312ecb525652c3b2.cfb353a796b0be43a831406ef1bf92336(this, null);
			
			if (project != null)
			{
				
				foreach (ProjectActionList actionList in project.ActionLists)
				{
					int index = KelpStore.cfb353a796b0be43a831406ef1bf92336(Token088.cfb353a796b0be43a831406ef1bf92336(InstanceHolder045.c3be69d98d7cab7e05fd0358eaecc1fef(this)), actionList);

					
					if (EqualityChecker.c3be69d98d7cab7e05fd0358eaecc1fef(actionList.ActionListID, value) || EqualityChecker.c3be69d98d7cab7e05fd0358eaecc1fef(actionList.Name, value))
						LanguageIndexSetter.cfb353a796b0be43a831406ef1bf92336(this, index);
				}
				
			}
			
			// With no match, the raw value is shown instead, except for values the check turns
			// into an empty string.
			if (SingletonHolder0133.cfb353a796b0be43a831406ef1bf92336(this) < 0)
				StaticHolder076.cfb353a796b0be43a831406ef1bf92336(this, (value != null && UmbraStore.cfb353a796b0be43a831406ef1bf92336(value, StringTable.ReadString(927))) ? "" : value);
			ButtonWidth.cfb353a796b0be43a831406ef1bf92336(InstanceHolder045.c3be69d98d7cab7e05fd0358eaecc1fef(this), ToolTipTimer.cfb353a796b0be43a831406ef1bf92336(Token088.cfb353a796b0be43a831406ef1bf92336(InstanceHolder045.c3be69d98d7cab7e05fd0358eaecc1fef(this))));
		}
		
		
	}
}
