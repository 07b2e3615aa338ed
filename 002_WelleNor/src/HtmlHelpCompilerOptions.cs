/*
 * Build options for an HTML Help compiler that add one setting, the compiler path, to the
 * BuildOptions base. Saving, loading and copying each call the base first and then handle
 * compilerPath under one string-table attribute key. The remaining overrides supply the settings
 * key, an HtmlHelpOptionsPanel view and the HtmlHelp image.
 */
using WelleNor.ActionSettingsUI2;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2.Properties;
using WelleNor.ActionSettingsUI;
using System.Xml;
using System.Drawing;

namespace WelleNor {
    public sealed class HtmlHelpCompilerOptions : BuildOptions {
        internal string compilerPath;

        public HtmlHelpCompilerOptions() {
        }

        public override void SaveSettings(XmlNode node) {
            base.SaveSettings(node);
            XmlAttribute attribute = CommonHelpers.SetAttribute(node, compilerPath, StringTable.ReadString(128748));
        }

        public override void LoadSettings(XmlNode node) {
            base.LoadSettings(node);
            compilerPath = CommonHelpers.GetAttribute(node, compilerPath, StringTable.ReadString(128748));
        }

        public override void CopySettingsFrom(BuildOptions src) {
            base.CopySettingsFrom(src);
            // The cast result is used without a check, so src must be an HtmlHelpCompilerOptions.
            HtmlHelpCompilerOptions source = src as HtmlHelpCompilerOptions;

            compilerPath = source.compilerPath;
        }

        internal override string GetSettingsKey() {
            return StringTable.ReadString(128773);
        }

        internal override IBuildOptionsView CreateOptionItem() {
            return new HtmlHelpOptionsPanel();
        }

        public override Image GetImage() {
            return Resources.HtmlHelp;
        }
    }
}
