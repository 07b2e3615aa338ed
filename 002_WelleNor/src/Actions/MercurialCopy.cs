/*
 * Describes a Mercurial copy step over a file spec, with three flags and a target string. The
 * options are copied between instances, saved to and loaded from XML attributes, and edited on two
 * settings pages. Prepare runs after the inherited repository and file-spec handling: base.Prepare
 * and ExpandAll first, then a fixed constant, the three flags, the file specs and finally Target.
 */
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class MercurialCopy : MercurialFileSpecAction
    {
        internal bool Recursive;
        internal bool Force;
        internal bool Verbose;
        internal string Target;

        public MercurialCopy()
        {
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(124409);
        }

        internal override string GetDescription()
        {
            // The format arguments are the display name, Repository and the file specs joined with
            // an empty conjunction, in that order, so the format string's placeholders must follow
            // that order.
            return CommonHelpers.Format(StringTable.ReadString(55384), new object[] { GetDisplayName(), Repository, CommonHelpers.JoinWithConjunction(FileSpec, "") });
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);

            // source must be a MercurialCopy; for any other type the as cast yields null and the
            // first field read throws NullReferenceException.
            MercurialCopy other = source as MercurialCopy;

            Recursive = other.Recursive;
            Force = other.Force;
            Verbose = other.Verbose;
            Target = other.Target;
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            // Each attribute name comes from the same string table ID used in LoadFromXml;
            // changing one side alone would stop saved values from loading back.
            CommonHelpers.SetAttribute(node, Recursive, StringTable.ReadString(55463));
            CommonHelpers.SetAttribute(node, Force, StringTable.ReadString(23631));
            CommonHelpers.SetAttribute(node, Verbose, StringTable.ReadString(27173));
            CommonHelpers.SetAttribute(node, Target, StringTable.ReadString(28492));
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            Recursive = CommonHelpers.GetAttribute(node, Recursive, StringTable.ReadString(55463));
            Force = CommonHelpers.GetAttribute(node, Force, StringTable.ReadString(23631));
            Verbose = CommonHelpers.GetAttribute(node, Verbose, StringTable.ReadString(27173));
            Target = CommonHelpers.GetAttribute(node, Target, StringTable.ReadString(28492));
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> settingsPages, ref int firstPage)
        {
            base.AddSettingsPages(settingsPages, ref firstPage);

            settingsPages.Add(new MercurialCopyEditor());
            // firstPage points at the editor just added: if base added two pages, Count is three
            // here, firstPage becomes 2 and the settings editor lands at index 3.
            firstPage = settingsPages.Count - 1;
            settingsPages.Add(new MercurialCopySettingsEditor());
        }

        internal override void Prepare()
        {
            base.Prepare();

            ExpandAll();

            ExpandValue(StringTable.ReadString(28515));
            AppendLog(StringTable.ReadString(55487), Recursive);
            AppendLog(StringTable.ReadString(29062), Force);
            AppendLog(StringTable.ReadString(29265), Verbose);

            AppendFileSpecs();

            ExpandValue(Target);
        }
    }
}
