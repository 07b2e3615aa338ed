/*
 * Holds the settings of a Mercurial clone action and carries them through the action's lifecycle.
 * CopyFrom duplicates them from another clone action, SaveToXml and LoadFromXml write and read
 * them as attributes of one XML node, and Prepare expands and logs them. The copy, save, load,
 * prepare and settings-page overrides each call the base version first, so inherited settings such
 * as Repository are handled along with these.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class MercurialClone : MercurialAction
    {
        /// <summary>
        /// These seven fields are the clone's own settings, and each is handled in CopyFrom,
        /// SaveToXml, LoadFromXml and Prepare; a new field left out of any of them would be lost on
        /// copy, on save or when the action runs.
        /// </summary>
        internal bool SkipUpdate;
        internal string SourceUrl;
        internal string Branch;
        internal string Revision;
        internal bool IncludeSubrepos;
        internal bool IncludeTags;
        internal string TargetPath;

        public MercurialClone()
        {
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(136051);
        }

        internal override string GetDescription()
        {
            // The display name, Repository and TargetPath fill placeholders 0, 1 and 2 of the
            // format text, in that order; a null TargetPath formats as empty text.
            return String.Format(StringTable.ReadString(28954), GetDisplayName(), Repository, TargetPath);
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);
            // The argument must be a MercurialClone: for any other type the as-cast yields null,
            // and the field reads below throw NullReferenceException.
            var act = action as MercurialClone;
            SkipUpdate = act.SkipUpdate;
            SourceUrl = act.SourceUrl;
            Branch = act.Branch;
            Revision = act.Revision;
            IncludeSubrepos = act.IncludeSubrepos;
            IncludeTags = act.IncludeTags;
            TargetPath = act.TargetPath;
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            // Each setting uses the same attribute name here and in LoadFromXml; renaming one side
            // would stop saved values from loading.
            CommonHelpers.SetAttribute(node, SkipUpdate, StringTable.ReadString(136082));
            CommonHelpers.SetAttribute(node, SourceUrl, StringTable.ReadString(136099));
            CommonHelpers.SetAttribute(node, Branch, StringTable.ReadString(27001));
            CommonHelpers.SetAttribute(node, Revision, StringTable.ReadString(29008));
            CommonHelpers.SetAttribute(node, IncludeSubrepos, StringTable.ReadString(82962));
            CommonHelpers.SetAttribute(node, IncludeTags, StringTable.ReadString(83150));
            CommonHelpers.SetAttribute(node, TargetPath, StringTable.ReadString(78771));
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            SkipUpdate = CommonHelpers.GetAttribute(node, SkipUpdate, StringTable.ReadString(136082));
            SourceUrl = CommonHelpers.GetAttribute(node, SourceUrl, StringTable.ReadString(136099));
            Branch = CommonHelpers.GetAttribute(node, Branch, StringTable.ReadString(27001));
            Revision = CommonHelpers.GetAttribute(node, Revision, StringTable.ReadString(29008));
            IncludeSubrepos = CommonHelpers.GetAttribute(node, IncludeSubrepos, StringTable.ReadString(82962));
            IncludeTags = CommonHelpers.GetAttribute(node, IncludeTags, StringTable.ReadString(83150));
            TargetPath = CommonHelpers.GetAttribute(node, TargetPath, StringTable.ReadString(78771));
        }

        internal override void Prepare()
        {
            base.Prepare();
            // This runs after base.Prepare, so the inherited setup is complete before this
            // action's own values are expanded and logged.
            ExpandAll(false);
            ExpandValue(StringTable.ReadString(136128));
            // Boolean settings go through AppendLog and text settings through AppendExpanded, each
            // under its own label from the string table.
            AppendLog(StringTable.ReadString(136139), SkipUpdate);
            AppendExpanded(StringTable.ReadString(69033), SourceUrl);
            AppendExpanded(StringTable.ReadString(29057), Branch);
            AppendExpanded(StringTable.ReadString(80437), Revision);
            AppendLog(StringTable.ReadString(136144), IncludeSubrepos);
            AppendLog(StringTable.ReadString(136157), IncludeTags);
            ExpandAndLog(Repository);
            ExpandAndLog(TargetPath);
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int cnt)
        {
            base.AddSettingsPages(pages, ref cnt);
            pages.Add(new MercurialCloneSettingsControl());
        }
    }
}
