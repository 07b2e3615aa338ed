/*
 * A Mercurial action that adds the files matched by the inherited file specs to a repository, with
 * one option of its own for subrepositories. That option is stored as the Recurse attribute,
 * copied by CopyFrom and edited on MercurialAddSettingsPage. Prepare lets the base class prepare
 * first, then expands values, adds a command string from the string table, logs the Recurse flag
 * and appends the file specs.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.Properties;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class MercurialAdd : MercurialFileSpecAction
    {
        /// <summary>
        /// This is stored under the attribute name Recurse, not under the field name, so any rename
        /// must keep that attribute name for saved projects to load.
        /// </summary>
        internal bool IncludeSubrepos = false;

        public MercurialAdd()
        {

        }

        internal override string GetDisplayName()
        {
            return Resources.Mercurial_Add_Title;
        }

        internal override string GetDescription()
        {
            string res = Resources.Mercurial_Add_Description_Format;
            return String.Format(res, GetDisplayName(), Repository, CommonHelpers.JoinWithConjunction(FileSpec, "."));
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int firstNewPage)
        {
            base.AddSettingsPages(pages, ref firstNewPage);
            pages.Add(new MercurialAddSettingsPage());
        }

        internal override void CopyFrom(Action original)
        {
            base.CopyFrom(original);
            MercurialAdd typedOriginal = original as MercurialAdd;
            IncludeSubrepos = typedOriginal.IncludeSubrepos;
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            IncludeSubrepos = CommonHelpers.GetAttribute(node, IncludeSubrepos, "Recurse");
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            CommonHelpers.SetAttribute(node, IncludeSubrepos, "Recurse");
        }
        
        /// <summary>
        /// The steps run in a set order: the base class first, then value expansion and the command
        /// string, then the Recurse flag, and the file specs last.
        /// </summary>
        internal override void Prepare()
        {
            base.Prepare();
            ExpandAll();
            ExpandValue(StringTable.ReadString(55423));

            AppendLog("Recurse", IncludeSubrepos);

            AppendFileSpecs();
        }
    } 

}
