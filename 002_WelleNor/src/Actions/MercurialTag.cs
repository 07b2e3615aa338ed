/*
 * Describes a Mercurial tag step with three flags and five string options: revision, user, date,
 * message and tag name. They are copied between instances, saved to and loaded from XML
 * attributes, and emitted in Prepare. InitDefaults seeds Message from the shared Mercurial
 * options, and one tag settings page is added after the inherited pages.
 */
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class MercurialTag : MercurialAction
    {
        internal bool Force;
        internal bool Local;
        internal string Revision;
        internal bool Remove;
        internal string User;
        internal string Date;
        internal string Message;
        internal string TagName;

        public MercurialTag()
        {
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(124438);
        }

        internal override string GetDescription()
        {
            // The format arguments are the display name, Repository, Revision and TagName, in that
            // order; an empty Revision or TagName is passed on unchanged.
            return CommonHelpers.Format(StringTable.ReadString(124465), new object[] { GetDisplayName(), Repository, Revision, TagName });
        }

        public override void InitDefaults()
        {
            BaseDefaultsInitializer.Call(this);
            // This runs after the defaults call, so the shared message replaces any Message value
            // that call may set.
            Message = MercurialAction.SharedOptions.Message;
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);

            // source must be a MercurialTag; otherwise the as cast yields null and the first field
            // read throws NullReferenceException.
            MercurialTag other = source as MercurialTag;

            Force = other.Force;
            Local = other.Local;
            Revision = other.Revision;
            Remove = other.Remove;
            User = other.User;
            Date = other.Date;
            Message = other.Message;
            TagName = other.TagName;
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            // Force uses the same attribute ID as MercurialCopy.Force. Every ID here must match
            // its counterpart in LoadFromXml, or saved values will not load back.
            CommonHelpers.SetAttribute(node, Force, StringTable.ReadString(23631));
            CommonHelpers.SetAttribute(node, Local, StringTable.ReadString(50570));
            CommonHelpers.SetAttribute(node, Revision, StringTable.ReadString(27001));
            CommonHelpers.SetAttribute(node, Remove, StringTable.ReadString(70405));
            CommonHelpers.SetAttribute(node, User, StringTable.ReadString(27146));
            CommonHelpers.SetAttribute(node, Date, StringTable.ReadString(12361));
            CommonHelpers.SetAttribute(node, Message, StringTable.ReadString(24187));
            CommonHelpers.SetAttribute(node, TagName, StringTable.ReadString(124536));
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            Force = CommonHelpers.GetAttribute(node, Force, StringTable.ReadString(23631));
            Local = CommonHelpers.GetAttribute(node, Local, StringTable.ReadString(50570));
            Revision = CommonHelpers.GetAttribute(node, Revision, StringTable.ReadString(27001));
            Remove = CommonHelpers.GetAttribute(node, Remove, StringTable.ReadString(70405));
            User = CommonHelpers.GetAttribute(node, User, StringTable.ReadString(27146));
            Date = CommonHelpers.GetAttribute(node, Date, StringTable.ReadString(12361));
            Message = CommonHelpers.GetAttribute(node, Message, StringTable.ReadString(24187));
            TagName = CommonHelpers.GetAttribute(node, TagName, StringTable.ReadString(124536));
        }

        internal override void Prepare()
        {
            base.Prepare();

            ExpandAll();

            ExpandValue(StringTable.ReadString(124551));
            // Flags go through AppendLog with their bool, while the four strings go through
            // AppendExpanded. The order is fixed, and TagName is expanded last after all options.
            AppendLog(StringTable.ReadString(29062), Force);
            AppendLog(StringTable.ReadString(80522), Local);
            AppendExpanded(StringTable.ReadString(29057), Revision);
            AppendLog(StringTable.ReadString(124558), Remove);
            AppendExpanded(StringTable.ReadString(80517), User);
            AppendExpanded(StringTable.ReadString(29255), Date);
            AppendExpanded(StringTable.ReadString(69033), Message);

            ExpandValue(TagName);
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> settingsPages, ref int firstPage)
        {
            base.AddSettingsPages(settingsPages, ref firstPage);

            // Only one page is added, and firstPage is left as base set it.
            settingsPages.Add(new TagSettingsPage());
        }
    }
}
