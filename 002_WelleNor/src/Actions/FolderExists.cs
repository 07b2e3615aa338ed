/*
 * Defines a condition action that reports whether a folder exists when the action runs. Execute
 * expands the stored folderPath against the build manager's variables, normalizes it, checks the
 * folder, logs the outcome and returns it. SaveToXml and LoadFromXml keep the path under one
 * attribute name, CopyFrom takes it from another FolderExists, and AddSettingsPages adds the
 * editor page after the base pages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

#pragma warning disable 1591

namespace WelleNor.Actions
{
    /// <summary>
    /// FolderExists Action.
    /// </summary>
    public sealed class FolderExists : ConditionAction
    {
        #region Constructor

        public FolderExists()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Name of the action.
        /// </summary>
        internal override string GetDisplayName()
        {
            return StringTable.ReadString(113475);
        }

        internal override Image GetIcon()
        {
            return FolderExistsIcon.GetImage();
        }

        internal override string GetDescription()
        {
            string returnString = StringTable.ReadString(113502);
            // The summary shows the stored, unexpanded folderPath, not the path Execute checks.
            return CommonHelpers.Format(returnString, new object[] { folderPath });
        }

        internal override void AddDependencies(List<string> htFiles)
        {
            base.AddDependencies(htFiles);
            // One file beyond the base dependencies is listed for this action.
            ListAdder.AddFileToList(htFiles, StringTable.ReadString(113541));
        }

        internal override bool Execute()
        {
            // The path is expanded into a local on every run, so folderPath keeps its stored text
            // and later changes to variables take effect.
            string expandedPath = CommonHelpers.NormalizePath(VariableExpander.VariableAwareExpandEnvironmentVariables(ActionBuildManagerGetter.GetData(this), folderPath));
            bool exists = DirectoryExistsChecker.FolderExists((expandedPath));
            // The log gets the expanded path and one of two strings chosen by the result.
            ActionLogWriter.Log(this, CommonHelpers.Format(StringTable.ReadString(113554), new object[] { expandedPath, exists ? StringTable.ReadString(22040) : StringTable.ReadString(22011) }));
            if (exists == false) return false;
            return true;
        }

        #endregion Methods

        #region Action members
        internal override void AddSettingsPages(List<IActionSettingsPage> actionSettingsPages, ref int calledPageCountForOneAction)
        {
            // Base pages go first, so the folder editor page follows them in the list.
            base.AddSettingsPages(actionSettingsPages, ref calledPageCountForOneAction);
            SettingsPageAdder.Add(actionSettingsPages, new FolderExistsEditor());
        }
        internal override void SaveToXml(System.Xml.XmlNode privateDataNode)
        {
            base.SaveToXml(privateDataNode);
            // The attribute name must match the one in LoadFromXml, or the path does not round-trip.
            CommonHelpers.SetAttribute(privateDataNode, folderPath, StringTable.ReadString(48758));
        }

        internal override void LoadFromXml(System.Xml.XmlNode privateDataNode)
        {
            base.LoadFromXml(privateDataNode);
            folderPath = CommonHelpers.GetAttribute(privateDataNode, folderPath, StringTable.ReadString(48758));
        }
        internal override void CopyFrom(Action newAction)
        {
            base.CopyFrom(newAction);
            // Callers must pass a FolderExists; for any other type the as cast yields null and the
            // next line throws.
            FolderExists action = newAction as FolderExists;
            folderPath = action.folderPath;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The folder to check.
        /// </summary>
        internal string folderPath;
        #endregion

    }
}
