/*
 * Holds the settings for a Subversion checkout action: a list of paths plus one string,
 * RepositoryUrl2. The paths are written under the names folders and folder, and the string under
 * the attribute osHomeDir. LoadFromXml reads the same names back. CopyFrom, Prepare and the
 * description all use the paths together with that string.
 */
using System;
using System.Collections.Generic;

using System.Xml;

using System.Windows.Forms;

using Microsoft.Win32;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;


namespace WelleNor.Actions
{
    public sealed class SubVersionCheckout : SubVersionAction
    {
        internal string RepositoryUrl2;
        internal List<string> Paths = new List<string>();

        public SubVersionCheckout()
        {

        }

        internal override void SaveToXml(XmlNode xmlNode)
        {
            base.SaveToXml(xmlNode);
            // These names must match those in LoadFromXml, or a saved checkout reloads with an
            // empty path list or no RepositoryUrl2.
            CommonHelpers.SetXmlAttributes(xmlNode, Paths, "folders", "folder");
            CommonHelpers.SetAttribute(xmlNode, RepositoryUrl2, "osHomeDir");
        }

        internal override void LoadFromXml(XmlNode xmlNode)
        {
            base.LoadFromXml(xmlNode);
            CommonHelpers.CollectXmlValues(xmlNode, Paths, "folders", "folder");
            RepositoryUrl2 = CommonHelpers.GetAttribute(xmlNode, RepositoryUrl2, "osHomeDir");
        }

        internal override void CopyFrom(Action execSettings)
        {
            base.CopyFrom(execSettings);
            SubVersionCheckout _execSettings = execSettings as SubVersionCheckout;
            // The source's paths are passed to CommonHelpers.AddNonEmptyRange with this list,
            // while RepositoryUrl2 is simply overwritten.
            CommonHelpers.AddNonEmptyRange(Paths, _execSettings.Paths);
            RepositoryUrl2 = _execSettings.RepositoryUrl2;
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int insertIndex)
        {
            base.AddSettingsPages(pages, ref insertIndex);
            pages.Add(new SubVersionCheckoutPanel());
        }

        internal override string GetTooltip()
        {
            return "IconFiles.Actions.svn.ico";
        }

        internal override string GetDisplayName()
        {
            return "checkout";
        }

        internal override string GetDescription()
        {
            // RepositoryUrl2 fills a format string from the string table. The result and the paths
            // are then handed to JoinWithConjunction.
            return CommonHelpers.JoinWithConjunction(Paths, string.Format(StringTable.ReadString(88249), RepositoryUrl2));
        }

        internal override void Prepare()
        {
            // Unlike the other overrides, this expansion runs before base.Prepare instead of after
            // it.
            this.ExpandValue("Subversion checkout options");

            base.Prepare();

            // Each path is appended in its expanded form, so after validation the list still
            // holds the unexpanded text.
            for (int i = 0; i < Paths.Count; i++)
            {
                this.ExpandAndLog(Paths[i]);
            }

            // RepositoryUrl2 is expanded and logged last, after every entry in Paths.
            ExpandAndLog(RepositoryUrl2);
        }
    }
}
