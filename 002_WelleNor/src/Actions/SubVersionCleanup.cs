/*
 * Keeps the paths for a Subversion cleanup step. The paths are copied, saved as repeated XML
 * values under one pair of string table keys, joined into the description and expanded and logged
 * one by one in Prepare.
 */
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Build action that cleans up each listed path of a Subversion working copy; paths are
    /// expanded during validation and keep their stored text.
    /// </summary>
    public sealed class SubVersionCleanup : SubVersionAction
    {
        /// <summary>
        /// It is initialised here so Paths is never null for a new instance; CopyFrom appends into
        /// this list.
        /// </summary>
        internal List<string> Paths = new List<string>();

        public SubVersionCleanup()
        {
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20492);
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(124333);
        }

        internal override string GetDescription()
        {
            return CommonHelpers.JoinWithConjunction(Paths, StringTable.ReadString(124370));
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);

            SubVersionCleanup cleanupAction = source as SubVersionCleanup;

            // Paths is not cleared first, so existing entries stay ahead of the copied ones.
            // source must be a SubVersionCleanup, or cleanupAction is null and this line throws.
            CommonHelpers.AddNonEmptyRange(Paths, cleanupAction.Paths);
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            CommonHelpers.SetXmlAttributes(node, Paths, StringTable.ReadString(28596), StringTable.ReadString(20991));
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            CommonHelpers.CollectXmlValues(node, Paths, StringTable.ReadString(28596), StringTable.ReadString(20991));
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> settingsPages, ref int firstPage)
        {
            base.AddSettingsPages(settingsPages, ref firstPage);

            settingsPages.Add(new SubversionCleanupPanel());
        }

        internal override void Prepare()
        {
            // Unlike the Mercurial actions, this constant is expanded before base.Prepare rather
            // than after it.
            ExpandValue(StringTable.ReadString(81806));

            base.Prepare();

            for (int c = 0; c < Paths.Count; c++)
            {
                // Appends the expanded form only, so after validation the list still holds the
                // unexpanded text.
                ExpandAndLog(Paths[c]);
            }
        }
    }
}
