/*
 * Adds a tool path and argument string to the base build options. Both are stored as XML
 * attributes after the base class's settings, and an InputDialog2 view is supplied for editing
 * them.
 */
using System.Xml;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class ToolOptions : BuildOptions
    {
        public ToolOptions()
        {
        }

        #region Properties

        internal string ToolPath;

        internal string ToolArguments;

        #endregion

        #region Overrides

        internal static string SettingsKey = StringTable.ReadString(1708);

        public override void SaveSettings(XmlNode node)
        {
            base.SaveSettings(node);

            XmlAttribute attr;

            attr = CommonHelpers.SetAttribute(node, ToolPath, StringTable.ReadString(1672));
            attr = CommonHelpers.SetAttribute(node, ToolArguments, StringTable.ReadString(1687));
        }

        public override void LoadSettings(XmlNode node)
        {
            base.LoadSettings(node);

            // The field's current value goes into GetAttribute along with the attribute name, and
            // the result replaces the field. The same name string (1672) must be used here and in
            // SaveSettings.
            ToolPath = CommonHelpers.GetAttribute(node, ToolPath, StringTable.ReadString(1672));

            ToolArguments = CommonHelpers.GetAttribute(node, ToolArguments, StringTable.ReadString(1687));
        }

        public override void CopySettingsFrom(BuildOptions src)
        {
            base.CopySettingsFrom(src);
            // src must be a ToolOptions. With any other type, or null, the as cast yields null and
            // the next line throws NullReferenceException.
            ToolOptions dst = src as ToolOptions;

            ToolPath = dst.ToolPath;
            ToolArguments = dst.ToolArguments;
        }

        internal override string GetSettingsKey()
        {
            return SettingsKey;
        }

        internal override IBuildOptionsView CreateOptionItem()
        {
            return new InputDialog2();
        }

        #endregion

    }
}
