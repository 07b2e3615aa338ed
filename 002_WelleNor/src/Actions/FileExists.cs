using System;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// If a file exists, then it runs the actions under the Then node.  If a file does
    /// not exist it runs the action under the Else node
    /// </summary>
    public sealed class FileExists : ConditionAction
    {
        internal string FilePath;

        public FileExists() { }

        /// <summary>
        /// Gets the "short" friendly name for the action
        /// </summary>
        internal override string GetDisplayName()
        {
            return StringTable.ReadString(21926);
        }

        /// <summary>
        /// Gets an image that represents the action
        /// </summary>
        internal override Image GetIcon()
        {
            return Properties.Resources.GetDocumentDirectoryContainerImage();
        }

        /// <summary>
        /// Gets the full friendly name for the action
        /// </summary>
        internal override string GetDescription()
        {
            string template = StringTable.ReadString(21949);
            return String.Format(template, FilePath);
        }

        internal override bool Execute()
        {
            string expandedPath = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(FilePath));
            bool exists = File.Exists(expandedPath);
            // Renames the action on every run to show the checked path and whether it was found.
            // Any earlier Name is replaced.
            this.Name = String.Format(StringTable.ReadString(21984), expandedPath, exists ? StringTable.ReadString(22040) : StringTable.ReadString(22011));
            // A false result means the file was missing. File.Exists also returns false for an
            // empty path or an inaccessible file.
            if (!exists) return false;
            return true;
        }

        /// <summary>
        /// Writes the action's settings to the xml configuration node
        /// </summary>
        internal override void SaveToXml(XmlNode actionNode)
        {
            base.SaveToXml(actionNode);
            // The attribute named by string 4240 is the one also read in LoadFromXml, so both must
            // use the same key.
            CommonHelpers.SetAttribute(actionNode, FilePath, StringTable.ReadString(4240));
        }

        /// <summary>
        /// Restores values from the xml configuration file
        /// </summary>
        internal override void LoadFromXml(XmlNode actionNode)
        {
            base.LoadFromXml(actionNode);
            FilePath = CommonHelpers.GetAttribute(actionNode, FilePath, StringTable.ReadString(4240));
        }

        /// <summary>
        /// Copies all settings and limits from the source action to this current instance.
        /// Used with the Design Mode Add and Edit functions
        /// </summary>
        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);

            // Source must be a FileExists. Any other type makes sourceAction null, and the next
            // line then throws.
            FileExists sourceAction = source as FileExists;
            this.FilePath = sourceAction.FilePath;
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> colSettingsPages, ref int dynamicSettingsPageFirstPosition)
        {
            base.AddSettingsPages(colSettingsPages, ref dynamicSettingsPageFirstPosition);
            // Added after the base pages, so this page comes after them in the list.
            colSettingsPages.Add(new FileExistsSettingsUI());
        }
    }
}
