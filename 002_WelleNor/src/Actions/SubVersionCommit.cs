/*
 * Holds the list of paths for a Subversion commit action and carries it through copying, XML save
 * and load, description text and preparation. Paths is created with the instance and is never
 * reassigned, so CopyFrom and LoadFromXml add entries to the same list object. Prepare expands the
 * paths in list order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class SubVersionCommit : SubVersionAction
    {
        internal List<string> Paths = new List<string>();

        public SubVersionCommit()
        {
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20492);
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(135979);
        }

        internal override string GetDescription()
        {
            // The description is built only from Paths, joined with a string-table text; the
            // display name is not part of it.
            return CommonHelpers.JoinWithConjunction(Paths, StringTable.ReadString(136014));
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);
            var act = action as SubVersionCommit;
            CommonHelpers.AddNonEmptyRange(Paths, act.Paths);
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            // These two string-table texts must match the ones passed in LoadFromXml, or saved
            // paths are not found again.
            CommonHelpers.SetXmlAttributes(node, Paths, StringTable.ReadString(28596), StringTable.ReadString(20991));
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            CommonHelpers.CollectXmlValues(node, Paths, StringTable.ReadString(28596), StringTable.ReadString(20991));
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int cnt)
        {
            base.AddSettingsPages(pages, ref cnt);
            pages.Add(new SubVersionCommitSettingsControl());
        }

        internal override void Prepare()
        {
            // Unlike the clone action, this expansion runs before base.Prepare, so it comes ahead
            // of the inherited preparation steps.
            ExpandValue(StringTable.ReadString(80475));

            base.Prepare();

            for (var i = 0; i < Paths.Count; i++)
            {
                // Each path is appended in its expanded form; the list keeps the stored text
                // rather than the expanded one.
                ExpandAndLog(Paths[i]);
            }
        }
    }
}
