/*
 * A Mercurial action that removes the files matched by the inherited file specs from a repository,
 * with two options of its own. RecordOnly is stored as the NoGrep attribute and ForceRemoval as
 * the RemoveModified attribute. Both are copied by CopyFrom and edited on MercurialRemoveEditor.
 * Prepare lets the base class prepare first, then expands values and adds a command string. It
 * logs both flags, NoGrep before RemoveModified, and appends the file specs last.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.Properties;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class MercurialRemove : MercurialFileSpecAction
    {
        /// <summary>
        /// This is stored under the attribute name NoGrep, which differs from the field name.
        /// </summary>
        internal bool RecordOnly = false;
        /// <summary>
        /// This is stored under the attribute name RemoveModified, which differs from the field
        /// name.
        /// </summary>
        internal bool ForceRemoval = false;

        public MercurialRemove()
        {

        }

        internal override string GetDisplayName()
        {
            return Resources.Mercurial_Remove_Title;
        }

        internal override string GetDescription()
        {
            string res = Resources.Mercurial_Add_Description_Format;
            // The format gets the display name, the repository and the file specs joined into one
            // phrase with a conjunction.
            return String.Format(res, GetDisplayName(), Repository, CommonHelpers.JoinWithConjunction(FileSpec, "."));
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int firstNewPage)
        {
            base.AddSettingsPages(pages, ref firstNewPage);
            pages.Add(new MercurialRemoveEditor());
        }

        internal override void CopyFrom(Action original)
        {
            base.CopyFrom(original);
            MercurialRemove typedOriginal = original as MercurialRemove;
            RecordOnly = typedOriginal.RecordOnly;
            ForceRemoval = typedOriginal.ForceRemoval;
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            // These attribute names must stay the same as those written in SaveToXml, or the two
            // flags go back to their defaults when a project is reloaded.
            ForceRemoval = CommonHelpers.GetAttribute(node, ForceRemoval, "RemoveModified");
            RecordOnly = CommonHelpers.GetAttribute(node, RecordOnly, "NoGrep");
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            XmlAttribute
                removeModifiedAttr = CommonHelpers.SetAttribute(node, ForceRemoval, "RemoveModified"),
                noGrepAttr = CommonHelpers.SetAttribute(node, RecordOnly, "NoGrep");
        }

        internal override void Prepare()
        {
            base.Prepare();
            ExpandAll();
            ExpandValue(StringTable.ReadString(55474));

            AppendLog("NoGrep", RecordOnly);
            AppendLog("RemoveModified", ForceRemoval);

            AppendFileSpecs();
        }
    }
}
