/*
 * Tests whether a folder holds any files and returns the answer as a condition result. Execute
 * expands variables in the stored path and normalizes it, treats a missing folder as empty, and
 * otherwise stops enumerating at the first file found. Only files directly inside the folder
 * count, so a folder holding nothing but subfolders is reported empty. The path is stored under
 * the "folder" attribute and copied unchanged when the action is cloned.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    public sealed class IsFolderEmpty : ConditionAction
    {
        #region Properties

        internal string folderPath;

        public IsFolderEmpty()
        {
        }

        #region Action

        internal override string GetDisplayName()
        {
            return ActionConstants.IsFolderEmpty;
        }

        internal override Image GetIcon()
        {
            return Resources.isfolderempty;
        }

        internal override string GetDescription()
        {
            const string DESCRIPTION = "Check to see if files exist in a folder, stream, etc.";
            return string.Format(DESCRIPTION, folderPath);
        }

        internal override void AddDependencies(List<string> areas)
        {
            base.AddDependencies(areas);

            // The File area is declared in addition to whatever areas the base class adds.
            areas.Add(AreaConstants.File);
        }

        public string Folder
        {
            get { return folderPath; }
            set { folderPath = value; }
        }

        internal override bool Execute()
        {
            // Variables are expanded on each run, so the stored text keeps its placeholders.
            string expandedPath = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(folderPath));

            if (!Directory.Exists(expandedPath))
            {
                // A folder that does not exist counts as empty, and this early return writes no
                // log line.
                return true;
            }
            else
            {
                bool empty = true;

                // Basically, is files exist, hard bail
                IEnumerator<string> files = Directory.EnumerateFiles(expandedPath).GetEnumerator();
                // Enumeration is lazy, so at most one entry is read and a large folder is never
                // fully listed.
                try
                {
                    while (files.MoveNext())
                    {
                        string file = files.Current;
                        empty = false;
                        break;
                    }
                }
                finally
                {
                    // Disposing in finally releases the enumerator whether the loop breaks early
                    // or the read throws.
                    if (files != null)
                    {
                        files.Dispose();
                    }
                }

                // The log shows the expanded path, not the stored one.
                Log(string.Format("Folder '{0}' is {1}", expandedPath, empty ? "empty" : "not empty"));

                return empty;
            }
        }

        #endregion

        #region Serialization

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            CommonHelpers.SetAttribute(node, folderPath, "folder");
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            folderPath = CommonHelpers.GetAttribute(node, folderPath, "folder");
        }

        #endregion

        #region Cloning

        internal override void CopyFrom(Action ToCloneFrom)
        {
            base.CopyFrom(ToCloneFrom);

            IsFolderEmpty newThis = ToCloneFrom as IsFolderEmpty;

            // Only the path needs copying, since it is the sole setting this class adds.
            folderPath = newThis.folderPath;
        }

        #endregion 

        #region Custom UI

        internal override void AddSettingsPages(List<IActionSettingsPage> tabs, ref int DefaultTab)
        {
            base.AddSettingsPages(tabs, ref DefaultTab);

            tabs.Add(new IsFolderEmptySettings());
        }

        #endregion 
    
        #endregion
    }
}
