/*
 * A nested action list owned by an ActionWithChildren, which it keeps in ParentAction. It saves
 * and loads its child actions as XML under the parent node.
 */
using System;
using System.Xml;

using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	public sealed class ChildActionList : ActionListBase
	{
		
		internal ActionWithChildren ParentAction;
		
		internal ChildActionList(ActionWithChildren parentAction)
		{
			
			ParentAction = parentAction;
			
		}
		
		internal override void SaveSettings(XmlNode parent)
		{
			
			base.SaveSettings(parent);
			
			// Base settings are written first, then the child actions under the same node;
			// LoadSettings reads them back in that order.
			CommonHelpers.SaveChildren<Action>(parent, this);
			
		}
		
		internal override void LoadSettings(XmlNode parent)
		{
			
			base.LoadSettings(parent);
			
			LoadActions(parent);
			
		}
		
	}
}
