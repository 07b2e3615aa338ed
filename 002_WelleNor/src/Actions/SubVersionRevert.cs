/*
 * Reverts a set of Subversion paths as a build action. The path list is stored as Files/File
 * entries in the settings XML, copied from another instance by CopyFrom and edited on a settings
 * panel added after the base pages. Prepare expands a revert option value before the base
 * preparation runs, then expands and logs each stored path.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class SubVersionRevert : SubVersionAction
    {
        /// <summary>
        /// Starts as an empty list because LoadFromXml and CopyFrom add into it instead of
        /// replacing it.
        /// </summary>
        internal List<string> revertPaths = new List<string>();
        
        public SubVersionRevert()
        {
        }
        internal override string GetDisplayName()
        {
            return "Revert Sub Version File";
        }
        internal override string GetTooltip()
        {
            return "SubVersionRevert.htm";
        }
        internal override string GetDescription()
        {
            return CommonHelpers.JoinWithConjunction(revertPaths, "Revert ");
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);
            SubVersionRevert act = action as SubVersionRevert;
            // Paths are added into this instance's own list, so the copy and its source keep
            // separate lists.
            CommonHelpers.AddNonEmptyRange(this.revertPaths, act.revertPaths);
        }

        internal override void LoadFromXml(XmlNode xmlNode)
        {
            base.LoadFromXml(xmlNode);
            CommonHelpers.CollectXmlValues(xmlNode, this.revertPaths, "Files", "File");
        }

        internal override void SaveToXml(XmlNode xmlNode)
        {
            base.SaveToXml(xmlNode);
            CommonHelpers.SetXmlAttributes(xmlNode, this.revertPaths, "Files", "File");
        }

        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> pages, ref int count)
        {
            base.AddSettingsPages(pages, ref count);
            pages.Add(new SubVersionRevertSettingsPanel());
        }

        internal override void Prepare()
        {
            // This option is expanded before the base preparation, so it is handled ahead of any
            // steps base.Prepare runs.
            ExpandValue("%%Action_SubVersion_Revert_IncludeIgnoredFiles%%");
            base.Prepare();

            // An empty list skips the loop, and Prepare then does only the option expansion and
            // the base preparation.
            for (int i = 0; i < revertPaths.Count; i++)
            {
                // Each path is appended in its expanded form, so the stored list keeps its
                // unexpanded text after validation.
                ExpandAndLog(revertPaths[i]);
            }
        }
    }
}
