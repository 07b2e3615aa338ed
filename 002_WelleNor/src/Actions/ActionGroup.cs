using System;
using System.Collections.Generic;
using WelleNor.Properties;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Groups of actions let you organize your actions more
    /// clearly.  Groups don't do anything other than execute the
    /// actions you list in them, but are nice to help organize your
    /// actions.
    /// </summary>
    public sealed class ActionGroup : ActionWithChildren
    {
        /// <summary>
        /// The find and replace values edited on the group's page, one per line.
        /// </summary>
        internal string findReplaceSettings;

        public ActionGroup()
        {
            
        }

        internal override string GetCategory()
        {
            return Resources.Build_Manipulation__Folder;
        }

        internal override string GetDisplayName()
        {
            return Resources.Action_Group_Title;
        }

        internal override System.Drawing.Image GetIcon()
        {
            return Resources.Action_Group_Icon;
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int firstNewPage)
        {
            base.AddSettingsPages(pages, ref firstNewPage);
            pages.Add(new ActionGroupSettingsControl());
        }

        internal override void SaveToXml(System.Xml.XmlNode node)
        {
            base.SaveToXml(node);
            CommonHelpers.SetAttribute(node, findReplaceSettings, "FindReplace");
        }

        internal override void LoadFromXml(System.Xml.XmlNode node)
        {
            base.LoadFromXml(node);
            findReplaceSettings = CommonHelpers.GetAttribute(node, findReplaceSettings, "FindReplace");
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);
            findReplaceSettings = ((ActionGroup)action).findReplaceSettings;
        }

        internal override bool Execute()
        {
            // Logs the group at the Detail level before its children run.
            Log("Action Group: ", LogMessageType.Detail);
            // always check since sub-actions might need to be postpone-checked.
            ExecuteChildren(true);
            // Always reports success; the group itself does no work beyond its children.
            return true;
        }
    }
}
