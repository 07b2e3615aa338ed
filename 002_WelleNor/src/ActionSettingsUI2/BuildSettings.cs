/*
 * Persists a build record (times, duration, result, project name and version, retry count and
 * output size) as attributes of an XML node through the ISettingsPersistable interface.
 * LoadSettings and SaveSettings use the same attribute keys pair by pair, so a key changed in one
 * must change in the other.
 */
using System;
using System.Xml;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class BuildSettings : ISettingsPersistable
    {
        // Fields
        internal DateTime lastBuildTime;
        internal DateTime lastSaveTime;
        internal Actions.ActionResult lastResult;
        internal string projectName;
        internal string projectVersion;
        internal int retryCount;
        internal ulong outputSize;
        internal TimeSpan buildDuration;

        // Methods
        void ISettingsPersistable.LoadSettings(XmlNode node)
        {
            lastBuildTime = CommonHelpers.GetAttribute(node, lastBuildTime, StringTable.ReadString(108945));
            lastSaveTime = CommonHelpers.GetAttribute(node, lastSaveTime, StringTable.ReadString(108964));
            // The value passed here is the save time minus the build time read just above, so this
            // line must stay after those two; for a build at 10:00 and a save at 10:05 it is five
            // minutes.
            buildDuration = CommonHelpers.GetAttribute(node, lastSaveTime - lastBuildTime, StringTable.ReadString(125831));
            lastResult = CommonHelpers.GetAttribute<Actions.ActionResult>(node, lastResult, StringTable.ReadString(12508));
            projectName = CommonHelpers.GetAttribute(node, projectName, StringTable.ReadString(125846));
            projectVersion = CommonHelpers.GetAttribute(node, projectVersion, StringTable.ReadString(12607));
            retryCount = CommonHelpers.GetAttribute(node, retryCount, StringTable.ReadString(109047));
            outputSize = CommonHelpers.GetAttribute(node, outputSize, StringTable.ReadString(125869));
        }

        void ISettingsPersistable.SaveSettings(XmlNode node)
        {
            CommonHelpers.SetAttribute(node, lastBuildTime, StringTable.ReadString(108945));
            CommonHelpers.SetAttribute(node, lastSaveTime, StringTable.ReadString(108964));
            CommonHelpers.SetAttribute(node, buildDuration, StringTable.ReadString(125831));
            CommonHelpers.SetAttribute<Actions.ActionResult>(node, lastResult, StringTable.ReadString(12508));
            CommonHelpers.SetAttribute(node, projectName, StringTable.ReadString(125846));
            CommonHelpers.SetAttribute(node, projectVersion, StringTable.ReadString(12607));
            CommonHelpers.SetAttribute(node, retryCount, StringTable.ReadString(109047));
            CommonHelpers.SetAttribute<ulong>(node, outputSize, StringTable.ReadString(125869));
        }

        /// <summary>
        /// The node name comes from the string table, like every attribute key in this class.
        /// </summary>
        string ISettingsPersistable.GetXmlNodeName()
        {
            return StringTable.ReadString(6210);
        }

        bool ISettingsPersistable.HasChanges()
        {
            // Reports changes unconditionally; no edits to the fields are tracked.
            return true;
        }

        void ISettingsPersistable.SetParent(ISettingsPersistable parent)
        {
            // Attaching this record under a parent is not supported, and any call throws.
            throw new NotSupportedException();
        }
    }
}
