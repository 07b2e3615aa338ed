/*
 * Build options that add a project path to the base options. Saving and loading first run the base
 * logic, then store or read the path as one attribute. Copying also copies the path,
 * GetSettingsKey returns the static TypeKey, and the editor view is a path input form.
 */
using System.Drawing;
using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor
{
    public sealed class xUnitOptions : BuildOptions
    {
        public xUnitOptions()
        {
        }

        internal static string TypeKey = StringTable.ReadString(101059);

        public override Image GetImage()
        {
            return XUnitIcon.Invoke();
        }

        public override void SaveSettings(XmlNode node)
        {
            BaseSettingsSaver.Invoke(this, node);
            CommonHelpers.SetAttribute(node, this.projectPath, StringTable.ReadString(101040));
        }

        public override void LoadSettings(XmlNode node)
        {
            BaseSettingsLoader.Invoke(this, node);
            // When the attribute is absent, the current path is kept as the default.
            this.projectPath = CommonHelpers.GetAttribute(node, this.projectPath, StringTable.ReadString(101040));
        }

        public override void CopySettingsFrom(BuildOptions src)
        {
            BaseSettingsCopier.Invoke(this, src);
            // The source must be an xUnitOptions, because the cast result is dereferenced without
            // a null check.
            xUnitOptions src2 = src as xUnitOptions;
            this.projectPath = src2.projectPath;
        }

        internal override string GetSettingsKey()
        {
            return TypeKey;
        }

        internal override IBuildOptionsView CreateOptionItem()
        {
            return new PathInputForm();
        }

        internal string projectPath;
    }
}
