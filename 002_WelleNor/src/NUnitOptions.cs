/*
 * Holds the NUnit console runner path among the build options and round-trips it through XML under
 * one attribute key, with CopySettingsFrom carrying that same field.
 */
namespace WelleNor
{
    using System.Drawing;
    using System.Xml;
    using WelleNor;
    using WelleNor.ActionSettingsUI2;

    public sealed class NUnitOptions : BuildOptions
    {
        internal string ConsoleRunnerPath;

		public NUnitOptions()
		{
		}

        /// <summary>
        /// Key under which this settings block is stored, read from the string table once when the
        /// type is first used.
        /// </summary>
        internal static string SettingsName = StringTable.ReadString(107032);

        public override Image GetImage()
        {
            return NUnitOptionsImage.Invoke();
        }

		public override void SaveSettings(XmlNode node)
		{
            base.SaveSettings(node);

            CommonHelpers.SetAttribute(node, ConsoleRunnerPath, StringTable.ReadString(107013));
        }

        public override void LoadSettings(XmlNode node)
        {
            base.LoadSettings(node);

            ConsoleRunnerPath = CommonHelpers.GetAttribute(node, ConsoleRunnerPath, StringTable.ReadString(107013));
        }
		
		public override void CopySettingsFrom(BuildOptions src)
		{
            base.CopySettingsFrom(src);

            // src must be an NUnitOptions; for any other type the as cast gives null and the next
            // line throws.
            var ssrc = src as NUnitOptions;

            ConsoleRunnerPath = ssrc.ConsoleRunnerPath;
		}

        internal override string GetSettingsKey()
        {
            return SettingsName;
        }

        internal override IBuildOptionsView CreateOptionItem()
        {
            return new NUnitOptionsPage();
        }
    }
}
