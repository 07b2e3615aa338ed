using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Performs a RegAsm
    /// </summary>
    public sealed class RegAsm : DotNetToolAction
    {
        // settings
        internal bool CodebaseValue;
        internal bool OnlyRegisteredValue;
        internal bool NoLogoValue;
        internal bool GenerateRegFileValue;
        internal string RegFileValue;
        internal bool GenerateTypeLibValue;
        internal string TypeLibFileValue;
        internal bool SilentValue;
        internal bool VerboseValue;
        internal string AssemblyFileValue;
        bool expandPaths = true;

        /// <summary>
        /// Creates a new instance of the RegAsm class.
        /// </summary>
        public RegAsm() : base() {}

        internal override string GetDisplayName() { return "wellenor.RegAsm"; }

        internal override string GetDescription()
        {
            // The template's first slot depends on expandPaths, choosing one of two string-table
            // entries. The second slot is the raw AssemblyFileValue.
            return CommonHelpers.Format(StringTable.ReadString(67886), new object[] {
                                              expandPaths ? StringTable.ReadString(35047) : StringTable.ReadString(34997),
                                              AssemblyFileValue });
        }

        internal override System.Drawing.Image GetIcon()
        {
            return Icons.Create();
        }

        internal override string GetCategory() { return "FileSetGroup"; }
        /// <summary>
        /// The base pages are added before the RegAsm page, so the RegAsm page comes after them in
        /// the list.
        /// </summary>
        internal override void AddSettingsPages( List<IActionSettingsPage> actionPages, ref int defaultPage )
        {
            base.AddSettingsPages( actionPages, ref defaultPage );

            SettingsPageAdder.AddPage( actionPages, new RegAsmSettingsPanel() );
        }

		/// <summary>The /codebase option export the codebase location of the assembly to the registry.</summary>
        public bool Codebase { get { return CodebaseValue; } set { CodebaseValue = value; } }

		/// <summary>Only reg the types that are marked reg-exposed. Types marked with this attribute are exposed to COM. All other types are hidden from COM. </summary>
		public bool OnlyRegistered { get { return OnlyRegisteredValue; } set { OnlyRegisteredValue = value; } }

		/// <summary>The /nologo option that prevents RegAsm from displaying its startup banner and copyright message.</summary>
		public bool NoLogo { get { return NoLogoValue; } set { NoLogoValue = value; } }

		/// <summary>Generate regfile</summary>
		public bool GenerateRegFile { get { return GenerateRegFileValue; } set { GenerateRegFileValue = value; } }

		/// <summary>Regfile filename</summary>
		public string RegFile { get { return RegFileValue; } set { RegFileValue = value; } }

		/// <summary>Generate typelib</summary>
		public bool GenerateTypeLib { get { return GenerateTypeLibValue; } set { GenerateTypeLibValue = value; } }

		/// <summary>Typelib filename</summary>
		public string TypeLibFile { get { return TypeLibFileValue; } set { TypeLibFileValue = value; } }

		/// <summary>Hide the success dialog automatically when registration succeeds</summary>
		public bool Silent { get { return SilentValue; } set { SilentValue = value; } }

        internal bool GetExpandPaths()
        {
            return expandPaths;
        }

        internal void SetExpandPaths( bool value )
        {
            expandPaths = value;
        }

		/// <summary>Gets or sets a value that indicates if RegAsm generates verbose build output (useful for diagnosing build problems) or not.</summary>
		public bool Verbose { get { return VerboseValue; } set { VerboseValue = value; } }

		/// <summary>The name of the assembly file to register.</summary>
        public string AssemblyFile { get { return AssemblyFileValue; } set { AssemblyFileValue = value; } }

        internal override void Prepare()
        {
            // The tool path is resolved at run time from toolFilename and the SDK version. An
            // empty result throws here, before any arguments are appended.
            ExePath = GacInstall.ToolLocator.FindToolPath( FrameworkVersion, DotNetToolAction.SdkVersion );
            if ( CommonHelpers.IsNullOrEmpty(ExePath) )
                throw ExceptionFactory.Create( CommonHelpers.Format("The file '{0}' could not be found", new object[] { DotNetToolAction.SdkVersion }) );

            // AssemblyFile is appended in its expanded form and keeps its stored setting. It is
            // appended before any switch.
            ExpandValue( AssemblyFile );

            // The codebase, registered-only, regfile and typelib switches are only emitted when
            // expandPaths is true. Otherwise a single fixed quoted argument from the string table
            // takes their place.
            if ( expandPaths )
            {
                AppendLog("/codebase", Codebase );
                AppendLog("/registered", OnlyRegistered );
                // RegFile is only used when GenerateRegFile is set. Otherwise a stored file name
                // has no effect on the command.
                if (GenerateRegFile)
                    AppendCommand( "/regfile", RegFile );
                // TypeLibFile follows the same rule as RegFile, gated by GenerateTypeLib.
                if (GenerateTypeLib)
                    AppendCommand( "/tlb", TypeLibFile );
            }
            else
                ExpandValue( StringTable.ReadString(23567) );

            // The verbose, silent and nologo switches are appended in both branches, after the
            // branch-specific arguments.
            AppendLog("/verbose", Verbose);
            AppendLog("/silent", Silent );
            AppendLog("/nologo", NoLogo );

            // The base class runs only after all arguments have been appended, so it sees the
            // complete list.
            base.Prepare();
        }

        internal override void SaveToXml( XmlNode node )
        {
            // The base attributes are written first, mirroring the order in LoadFromXml.
            base.SaveToXml( node );
            CommonHelpers.SetAttribute( node, CodebaseValue, "codebase");
            CommonHelpers.SetAttribute( node, OnlyRegisteredValue, "onlyRegistered");
            CommonHelpers.SetAttribute( node, NoLogoValue, "noLogo");
            CommonHelpers.SetAttribute( node, GenerateRegFileValue, "generateRegFile");
            CommonHelpers.SetAttribute( node, RegFileValue, "regFile");
            CommonHelpers.SetAttribute( node, GenerateTypeLibValue, "generateTypeLib");
            CommonHelpers.SetAttribute( node, TypeLibFileValue, "typeLibFile");
            CommonHelpers.SetAttribute( node, SilentValue, "silent");
            // This stores expandPaths, not VerboseValue; VerboseValue has its own "verbose"
            // attribute below.
            CommonHelpers.SetAttribute( node, expandPaths, "verboseLogging");
            CommonHelpers.SetAttribute( node, VerboseValue, "verbose");
            CommonHelpers.SetAttribute( node, AssemblyFileValue, "assemblyFile");
        }

        internal override void LoadFromXml( XmlNode node )
        {
            // The base settings are read first. Each field is then read from the attribute of the
            // same name used in SaveToXml, so renaming an attribute in one method needs the same
            // change in the other.
            base.LoadFromXml( node );
            CodebaseValue = CommonHelpers.GetAttribute(node, CodebaseValue, "codebase");
            OnlyRegisteredValue = CommonHelpers.GetAttribute(node, OnlyRegisteredValue, "onlyRegistered");
            NoLogoValue = CommonHelpers.GetAttribute(node, NoLogoValue, "noLogo");
            GenerateRegFileValue = CommonHelpers.GetAttribute(node, GenerateRegFileValue, "generateRegFile");
            RegFileValue = CommonHelpers.GetAttribute(node, RegFileValue, "regFile");
            GenerateTypeLibValue = CommonHelpers.GetAttribute(node, GenerateTypeLibValue, "generateTypeLib");
            TypeLibFileValue = CommonHelpers.GetAttribute(node, TypeLibFileValue, "typeLibFile");
            SilentValue = CommonHelpers.GetAttribute(node, SilentValue, "silent");
            // The expandPaths flag is persisted under the attribute name "verboseLogging", and
            // SaveToXml uses the same name, so the two must change together or existing project
            // files will load a different value.
            expandPaths = CommonHelpers.GetAttribute(node, expandPaths, "verboseLogging");
            VerboseValue = CommonHelpers.GetAttribute(node, VerboseValue, "verbose");
            AssemblyFileValue = CommonHelpers.GetAttribute(node, AssemblyFileValue, "assemblyFile");
        }

        internal override void CopyFrom( Action action )
        {
            base.CopyFrom(action);
            // A non-RegAsm argument makes act null, and the first field read then throws
            // NullReferenceException. Callers must pass a RegAsm.
            RegAsm act = action as RegAsm;
            CodebaseValue = act.CodebaseValue;
            OnlyRegisteredValue = act.OnlyRegisteredValue;
            NoLogoValue = act.NoLogoValue;
            GenerateRegFileValue = act.GenerateRegFileValue;
            RegFileValue = act.RegFileValue;
            GenerateTypeLibValue = act.GenerateTypeLibValue;
            TypeLibFileValue = act.TypeLibFileValue;
            SilentValue = act.SilentValue;
            // The private expandPaths flag is copied along with the public settings, so a copy
            // produces the same command line.
            expandPaths = act.expandPaths;
            VerboseValue = act.VerboseValue;
            AssemblyFileValue = act.AssemblyFileValue;
        }
    }
}
