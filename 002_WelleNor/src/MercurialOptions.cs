/*
 * Holds Mercurial-specific build settings on top of BuildOptions and round-trips them through XML
 * attributes. SaveSettings and LoadSettings let the base class handle its part first, then write
 * or read each field under its own attribute name, and CopySettingsFrom mirrors the same fields
 * from another instance. GetSettingsKey returns the shared ToolName, and CreateOptionItem supplies
 * a MercurialOptionsEditor as the editing view.
 */
namespace WelleNor
{
    using System.Xml;
    using System.Windows.Forms;
    using System.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraBars;
    using WelleNor.ActionSettingsUI2;

  /// <summary>
  /// Mercurial-specific implementation of <c>BuildOptions</c>.
  /// </summary>
    public sealed class MercurialOptions : BuildOptions
    {
        public MercurialOptions() : base() { }

        internal string ExecutablePath;
        internal string Arguments;
        internal bool ShowOutput;
        internal bool FetchBeforeBuild;
        internal string Revision;
        internal bool CleanBeforeBuild;

        /// <summary>
        /// The default message of a new tag step and the default branch of a new import step.
        /// </summary>
        internal string Message;
        internal string Branch;

        /// <summary>
        /// Read once when the class is initialized and shared by every instance; it is the key
        /// returned by GetSettingsKey.
        /// </summary>
        internal static string ToolName = StringTable.ReadString(20667);

        /// <summary>
        /// Gets the image
        /// </summary>
        public override Image GetImage()
        {
            return ImageDirectory.Labels.Small.MercurialLogo;
        }

        /// <summary>
        /// Saves the settings to the given node
        /// </summary>
        public override void SaveSettings(XmlNode node)
        {
            // The base class writes its own attributes first; each following call stores one field
            // under an attribute name that must match the one LoadSettings reads.
            base.SaveSettings(node);
            CommonHelpers.SetAttribute(node, ExecutablePath, StringTable.ReadString(24127));
            CommonHelpers.SetAttribute(node, Arguments, StringTable.ReadString(24140));
            CommonHelpers.SetAttribute(node, ShowOutput, StringTable.ReadString(24161));
            CommonHelpers.SetAttribute(node, FetchBeforeBuild, StringTable.ReadString(24172));
            CommonHelpers.SetAttribute(node, Revision, StringTable.ReadString(24187));
            CommonHelpers.SetAttribute(node, CleanBeforeBuild, StringTable.ReadString(24196));
            // These two attribute names are plain literals rather than StringTable entries, so
            // renaming either one stops settings saved under the old name from loading.
            CommonHelpers.SetAttribute(node, Message, "Message");
            CommonHelpers.SetAttribute(node, Branch, "Branch");
        }

        /// <summary>
        /// Loads the settings from the given node
        /// </summary>
        public override void LoadSettings(XmlNode node)
        {
            base.LoadSettings(node);
            // Each call passes the field's current value together with the same attribute name
            // used in SaveSettings and assigns the result back to that field.
            ExecutablePath = CommonHelpers.GetAttribute(node, ExecutablePath, StringTable.ReadString(24127));
            Arguments = CommonHelpers.GetAttribute(node, Arguments, StringTable.ReadString(24140));
            ShowOutput = CommonHelpers.GetAttribute(node, ShowOutput, StringTable.ReadString(24161));
            FetchBeforeBuild = CommonHelpers.GetAttribute(node, FetchBeforeBuild, StringTable.ReadString(24172));
            Revision = CommonHelpers.GetAttribute(node, Revision, StringTable.ReadString(24187));
            CleanBeforeBuild = CommonHelpers.GetAttribute(node, CleanBeforeBuild, StringTable.ReadString(24196));
            Message = CommonHelpers.GetAttribute(node, Message, "Message");
            Branch = CommonHelpers.GetAttribute(node, Branch, "Branch");
        }

        /// <summary>
        /// Copy all settings
        /// </summary>
        /// <param name="src"></param>
        public override void CopySettingsFrom(BuildOptions src)
        {
            // The same fields handled by SaveSettings and LoadSettings are copied here; a new
            // setting has to be added in all three places.
            base.CopySettingsFrom(src);
            // Precondition: src is a MercurialOptions, because every field below is read straight
            // from the cast result.
            MercurialOptions srcOptions = src as MercurialOptions;
            this.ExecutablePath = srcOptions.ExecutablePath;
            this.Arguments = srcOptions.Arguments;
            this.ShowOutput = srcOptions.ShowOutput;
            this.FetchBeforeBuild = srcOptions.FetchBeforeBuild;
            this.CleanBeforeBuild = srcOptions.CleanBeforeBuild;
            this.Revision = srcOptions.Revision;
            this.Message = srcOptions.Message;
            this.Branch = srcOptions.Branch;
        }

        internal override string GetSettingsKey()
        {
            return ToolName;
        }

        /// <summary>
        /// Each call builds a new editor rather than reusing one.
        /// </summary>
        internal override IBuildOptionsView CreateOptionItem()
        {
            return new MercurialOptionsEditor();
        }

        /// <summary>
        /// Adds no checks of its own; validation comes entirely from the base class.
        /// </summary>
        internal override void ValidateSettings()
        {
            base.ValidateSettings();
        }

    }
}
