/*
 * Runs a Subversion add for a list of paths kept in memory, stored as "file" entries under a
 * "files" element, and joined into the action's description. CopyFrom appends the source's paths
 * to this list. Prepare appends a fixed command string before the base step, then expands and logs
 * each stored path in list order, leaving the list itself unchanged.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    public sealed class SubVersionAdd : SubVersionAction
    {
        #region Properties

        /// <summary>
        /// Created empty with the object, so LoadFromXml and CopyFrom can add entries to it without
        /// a null check.
        /// </summary>
        internal List<string> paths = new List<string>();

        public SubVersionAdd()
        {
        }

        #region Action

        internal override string GetCategory()
        {
            return "svn";
        }

        internal override string GetDisplayName()
        {
            return ActionConstants.SvnAdd;
        }

        internal override string GetDescription()
        {
            // The description is just the joined paths, with no display name in front.
            return CommonHelpers.JoinWithConjunction(paths, ", ");
        }

        internal override void CopyFrom(Action ToCloneFrom)
        {
            base.CopyFrom(ToCloneFrom);

            SubVersionAdd newThis = ToCloneFrom as SubVersionAdd;

            // Paths are added to the list that already exists rather than replacing it, so a fresh
            // copy starts from the empty list created by the field initializer.
            CommonHelpers.AddNonEmptyRange(paths, newThis.paths);
        }

        #endregion

        #region Serialization

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            // Entries are read from "file" elements under "files", the same names SaveToXml
            // writes.
            CommonHelpers.CollectXmlValues(node, paths, "files", "file");
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            CommonHelpers.SetXmlAttributes(node, paths, "files", "file");
        }

        #endregion 
    
        #region CustomUI

        internal override void AddSettingsPages(List<IActionSettingsPage> tabs, ref int DefaultTab)
        {
            base.AddSettingsPages(tabs, ref DefaultTab);

            tabs.Add(new SubVersionAddPanel());
        }

        #endregion 

        /// <summary>
        /// The fixed command text is appended before the base checks. The paths are expanded
        /// afterwards and appended, so the saved list keeps the stored values.
        /// </summary>
        internal override void Prepare()
        {
            // This string is appended before base.Prepare runs, so it comes before anything the
            // base step adds.
            ExpandValue(StringTable.ReadString(55423));

            base.Prepare();

            // Paths are appended in the order they are stored, which is the order they were loaded
            // or copied.
            for (int i = 0; i < paths.Count; ++i)
            {
                ExpandAndLog(paths[i]);
            }
        }
    
        #endregion
    }
}
