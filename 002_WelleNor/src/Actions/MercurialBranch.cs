/*
 * Holds the settings for a Mercurial branch action: a branch name plus force and close flags.
 * These three fields pass together through CopyFrom, the XML load and save, and Prepare. Every
 * override that carries state calls its base first, so inherited settings are handled before the
 * branch-specific ones. AddSettingsPages adds the branch panel after the base pages.
 */
using System;
using System.Collections.Generic;

using System.Xml;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class MercurialBranch : MercurialAction
    {
        internal string BranchName;
        internal bool CloseBranch;
        internal bool ForceMode;

        public MercurialBranch()
        {

        }

        internal override string GetDisplayName()
        {
            return "branch";
        }

        internal override string GetDescription()
        {
            // With BranchName "dev", the text begins "branch dev". OptionsText follows directly,
            // because no separator is added here.
            return string.Format("{0} {1}{2}", GetDisplayName(), BranchName, OptionsText);
        }

        internal override void CopyFrom(Action execSettings)
        {
            base.CopyFrom(execSettings);

            // The base copies the shared settings first, and then the three branch fields are
            // taken from the source.
            MercurialBranch _execSettings = execSettings as MercurialBranch;

            BranchName = _execSettings.BranchName;
            CloseBranch = _execSettings.CloseBranch;
            ForceMode = _execSettings.ForceMode;
        }

        internal override void LoadFromXml(XmlNode xmlNode)
        {
            base.LoadFromXml(xmlNode);

            // The attribute names branch, force and close must match those in SaveToXml, so that a
            // saved node reloads into the same fields.
            BranchName = CommonHelpers.GetAttribute(xmlNode, BranchName, "branch");
            ForceMode = CommonHelpers.GetAttribute(xmlNode, ForceMode, "force");
            CloseBranch = CommonHelpers.GetAttribute(xmlNode, CloseBranch, "close");
        }

        internal override void SaveToXml(XmlNode xmlNode)
        {
            base.SaveToXml(xmlNode);

            CommonHelpers.SetAttribute(xmlNode, BranchName, "branch");
            CommonHelpers.SetAttribute(xmlNode, ForceMode, "force");
            CommonHelpers.SetAttribute(xmlNode, CloseBranch, "close");
        }

        internal override void Prepare()
        {
            base.Prepare();

            this.ExpandAll();

            this.ExpandValue(StringTable.ReadString(88425));

            // The flags are logged by name only after the base, ExpandAll and the extra expansion
            // have run.
            this.AppendLog("force", ForceMode);
            this.AppendLog("close", CloseBranch);
            
            string branch = ExpandValue(BranchName);
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int insertIndex)
        {
            base.AddSettingsPages(pages, ref insertIndex);
            // The panel is added with Add at the end of the list, after any pages the base
            // inserted, rather than at insertIndex.
            pages.Add(new MercurialBranchSettingsPanel());
        }
    }
}
