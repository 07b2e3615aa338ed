using System;
using System.Collections.Generic;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Build step that re-signs a .NET assembly with a key file or key container, using the
    /// framework tool found for the selected framework version.
    /// </summary>
    public sealed class ResignAssembly : DotNetToolAction
    {
        public ResignAssembly()
            : base()
        {
        }

        internal override string GetTooltip()
        {
            return "     Signing box";
        }

        internal override void AddDependencies(List<string> properties)
        {
            base.AddDependencies(properties);

            properties.Add("<placeholder>");
        }

        internal override string GetDescription()
        {
            string formatPrefix = "Resigns assembly '{0}' using {1}.";
            return CommonHelpers.Format(formatPrefix, new object[] {
                                                  assembly,
                                                  keyFileOrContainer });
        }

        internal override System.Drawing.Image GetIcon()
        {            
            return WelleNor.Properties.Resources.Images.Icons.Sign;
        }

        internal override string GetDisplayName()
        {
            return "ResignAssembly";
        }

        internal override void AddSettingsPages( List<WelleNor.ActionSettingsUI.IActionSettingsPage> pages, ref int insertIndex )
        {
            base.AddSettingsPages(pages, ref insertIndex);

            pages.Add(new ResignAssemblyPanel());
        }

        #region Properties

        internal string assembly = null;
        public string Assembly
        {
            get { return assembly; }
            set { assembly = value; }
        }

        internal string keyFileOrContainer = null;
        public string KeyFileOrContainer
        {
            get { return keyFileOrContainer; }
            set { keyFileOrContainer = value; }
        }

        internal bool quiet = false;
        public bool Quiet
        {
            get { return quiet; }
            set { quiet = value; }
        }

        internal bool recomputeHashes = false;
        public bool RecomputeHashes
        {
            get { return recomputeHashes; }
            set { recomputeHashes = value; }
        }

        internal KeySource keySource;
        public KeySource KeySource
        {
            get { return keySource; }
            set { keySource = value; }
        }

        #endregion

        #region Overrides

        internal override void Prepare()
        {

            // The tool path depends on FrameworkVersion, so a machine without that framework's
            // tool fails here with a message naming the tool.
            ExePath = GacInstall.ToolLocator.FindToolPath(FrameworkVersion, DotNetToolAction.ToolName);
            if (CommonHelpers.IsNullOrEmpty(ExePath))
            {
                throw new Exception(CommonHelpers.Format("This action requires an installation of the '{0}' .NET Framework tool.", new object[] { DotNetToolAction.ToolName }));
            }

            AppendLog("/quiet:", quiet);

            // An empty string when recompute is off, so it adds no option.
            string recomputeHashesOption = recomputeHashes ? "/recompute:yes" : "";
            string keySourceOption = keySource == KeySource.File ? "/keysource:FILE" : "/keysource:CONTAINER";
            // The File branch passes only the recompute option, and the container branch appends
            // the keysource option after it.
            if (keySource == KeySource.File)
            {
                string commandLineOptions = ExpandValue(recomputeHashesOption);
            }
            else
            {
                string commandLineOptions = ExpandValue(recomputeHashesOption) + ExpandValue(keySourceOption);
            }

            // Only the expanded values are appended; the stored settings keep what the user
            // typed, so Prepare can run again.
            ExpandValue(assembly);
            ExpandValue(keyFileOrContainer);

            // The base Prepare runs last, after ExePath and the arguments above are in place.
            base.Prepare();
        }

        #endregion

        #region Saving / Loading

        internal override void SaveToXml(System.Xml.XmlNode node)
        {
            base.SaveToXml(node);

            CommonHelpers.SetAttribute(node, assembly, "Assembly");
            CommonHelpers.SetAttribute(node, quiet, "Quiet");
            CommonHelpers.SetAttribute(node, keyFileOrContainer, "KeyFileOrContainer");
            CommonHelpers.SetAttribute(node, recomputeHashes, "RecomputeHashes"); 
            // KeySource is saved through the generic overload, so it is written as an enum value,
            // not as a string field.
            CommonHelpers.SetAttribute<KeySource>(node, keySource, "KeySource");

        }
        /// <summary>
        /// Each read passes the current field value as the fallback, so a missing attribute keeps
        /// its default; keySource falls back to the enum's zero value.
        /// </summary>
        internal override void LoadFromXml(System.Xml.XmlNode node)
        {
            base.LoadFromXml(node);

            assembly = CommonHelpers.GetAttribute(node, assembly, "Assembly");
            quiet = CommonHelpers.GetAttribute(node, quiet, "Quiet");
            keyFileOrContainer = CommonHelpers.GetAttribute(node, keyFileOrContainer, "KeyFileOrContainer");
            recomputeHashes = CommonHelpers.GetAttribute(node, recomputeHashes, "RecomputeHashes"); 
            keySource = CommonHelpers.GetAttribute<KeySource>(node, keySource, "KeySource");
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);

            // The source must be a ResignAssembly; any other type gives null here and the field
            // copies below throw.
            ResignAssembly typedSource = source as ResignAssembly;

            this.assembly = typedSource.assembly;
            this.quiet = typedSource.quiet;
            this.keyFileOrContainer = typedSource.keyFileOrContainer;
            this.recomputeHashes = typedSource.recomputeHashes;
            this.keySource = typedSource.keySource;
        }

        #endregion

    }
}
