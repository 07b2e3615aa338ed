/*
 * Defines an external-program action that takes a drive. Its value is stored in XML, copied
 * between actions and described in the summary. Prepare builds the hidden-window command from it
 * before the action runs.
 */
using System.Drawing;
using System.Xml;
using System.Diagnostics;
using System;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.Collections.Generic;

namespace WelleNor.Actions
{
    public sealed class SubstDelete : RunExternalProgramAction
    {
        public SubstDelete() {}
        internal override string GetDisplayName() { return StringTable.ReadString(127265); }
        internal override Image GetIcon() { return ImageResources4.GetImage(); }
        internal override string GetCategory() { return StringTable.ReadString(20331); }
        internal string drive;
        public string Drive { get { return drive; } set { drive = value; } }
        /// <summary>
        /// Variables in the stored drive are resolved and a trailing backslash is removed before it
        /// is handed to ExpandValue, followed by a fixed string-table text, so the drive always
        /// comes first.
        /// </summary>
        internal override void Prepare() {
            NoWindowFlag = true;
            WindowStyleValue = ProcessWindowStyle.Hidden;
            ExePath = StringTable.ReadString(22758);
            string resolvedDrive = VariableExpander.Resolve(ActionBuildManagerGetter.GetContext(this), drive);
            resolvedDrive = CommonHelpers.EnsureNoTrailingBackslash(resolvedDrive);
            ExpandValue(resolvedDrive);
            ExpandValue(StringTable.ReadString(95894));
        }
        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int pageIndex) {
            // The base pages are added first, so this page follows them.
            base.AddSettingsPages(pages, ref pageIndex);
            var page = new SubstDeleteSettingsPage(); pages.Add(page);
        }
        internal override void SaveToXml(XmlNode node) {
            base.SaveToXml(node);
            var attribute = CommonHelpers.SetAttribute(node, drive, StringTable.ReadString(22893));
        }
        internal override void LoadFromXml(XmlNode node) {
            base.LoadFromXml(node);
            // Load and save use the same string-table key for the attribute name, so both must
            // keep matching.
            drive = CommonHelpers.GetAttribute(node, drive, StringTable.ReadString(22893));
        }
        internal override void CopyFrom(Action source) {
            /* Copy from source to here. */ base.CopyFrom(source);
            // The source must be a SubstDelete; otherwise other is null and reading its drive
            // throws.
            SubstDelete other = source as SubstDelete;
            drive = other.drive;
        }
        internal override string GetDescription() {
            // The summary shows the drive as it is stored.
            return string.Format(StringTable.ReadString(127302), drive);
        }
    }
}
