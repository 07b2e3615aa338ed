/*
 * Stores a reference to an action and a sort position as two attributes on an XML node. On save
 * the action is written by type name; on load a new instance is created from that name.
 */
using System;
using System.Xml;
using WelleNor;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class ActionSettingsItem : ISettingsPersistable
    {
        internal WelleNor.Actions.Action TargetAction;

        internal int SortOrder;

        void ISettingsPersistable.SaveSettings(XmlNode node)
        {
            // Only the name from GetTypeName is written here, not the action's own settings.
            CommonHelpers.SetAttribute(
                node,
                CommonHelpers.GetTypeName((ISettingsPersistable)this.TargetAction),
                StringTable.ReadString(519));
            CommonHelpers.SetAttribute(
                node,
                this.SortOrder,
                StringTable.ReadString(92623));
        }

        void ISettingsPersistable.LoadSettings(XmlNode node)
        {
            string text = CommonHelpers.GetAttribute(
                node,
                "",
                StringTable.ReadString(519));
            // The 'as' cast leaves TargetAction null if the created object is not an Action.
            this.TargetAction =
                CommonHelpers.CreateFromTypeName(text) as WelleNor.Actions.Action;
            // The current SortOrder is passed as the default argument, so the value already held
            // is what GetAttribute is given to fall back on.
            this.SortOrder =
                CommonHelpers.GetAttribute(
                    node,
                    this.SortOrder,
                    StringTable.ReadString(92623));
        }

        void ISettingsPersistable.SetParent(ISettingsPersistable parent)
        {
        }

        bool ISettingsPersistable.HasChanges()
        {
            // This always returns true, so anything that checks it sees this item as changed every
            // time.
            return true;
        }

        string ISettingsPersistable.GetXmlNodeName()
        {
            return StringTable.ReadString(92634);
        }
    }
}
