using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Xml;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// A build action that reads the version resource of one file and exposes each of its entries
    /// as a read-only output property for later steps.
    /// </summary>
    public sealed class GetFileVersionInfo : Action
    {
        #region Private data members
        /// <summary>
        /// Holds the path of the file to query. It is exposed as File and persisted through the XML
        /// methods.
        /// </summary>
        internal string source;

        /// <summary>
        /// The backing fields below hold the values read by the last successful Execute. Until then
        /// they keep the default of their type: null for text, 0 for numbers and false for flags.
        /// </summary>
        private string fiCommentsTag;
        private string fiCompanyNameTag;
        private int fiFileBuildPartTag;
        private string fiFileDescriptionTag;
        private int fiFileMajorPartTag;
        private int fiFileMinorPartTag;
        private string fiFileNameTag;
        private int fiFilePrivatePartTag;
        private string fiFileVersionTag;
        private string fiInternalNameTag;
        private bool fiIsDebugTag;
        private bool fiIsPatchedTag;
        private bool fiIsPreReleaseTag;
        private bool fiIsPrivateBuildTag;
        private bool fiIsSpecialBuildTag;
        private string fiLanguageTag;
        private string fiLegalCopyrightTag;
        private string fiLegalTrademarksTag;
        private string fiOriginalFilenameTag;
        private string fiPrivateBuildTag;
        private int fiProductBuildPartTag;
        private int fiProductMajorPartTag;
        private int fiProductMinorPartTag;
        private string fiProductNameTag;
        private int fiProductPrivatePartTag;
        private string fiProductVersionTag;
        private string fiSpecialBuildTag;
        #endregion

        #region Constructor for dynamic instance
        /// <summary>
        /// This constructor is used to create a dynamic instance of the action
        /// </summary>
        public GetFileVersionInfo()
        {
        }
        #endregion

        #region Action overrides
        //=====================================================================

        /// <summary>
        /// This returns the action name
        /// </summary>
        internal override string GetDisplayName()
        {
            return StringTable.ReadString(123132);
        }

        /// <summary>
        /// This returns the action category
        /// </summary>
        internal override string GetCategory()
        {
            return StringTable.ReadString(20383);
        }

        /// <summary>
        /// This returns the action description for the queried file
        /// </summary>
        internal override string GetDescription()
        {
            return CommonHelpers.Format(StringTable.ReadString(123175), new object[] { source });
        }

        /// <summary>
        /// This returns the image for the action
        /// </summary>
        internal override Image GetIcon()
        {
            return IconLoader.Invoke();
        }

        /// <summary>
        /// The file to be queried
        /// </summary>
        public string File
        {
            // This is the only public access to the path. It writes the same field that Execute,
            // the XML methods and CopyFrom use.
            get { return this.source; }
            set { this.source = value; }
        }

        /// <summary>
        /// This method is used to execute the action
        /// </summary>
        /// <returns>True if successful</returns>
        internal override bool Execute()
        {
            string expandedSource = CommonHelpers.NormalizePath(VariableExpander.Call(ActionBuildManagerGetter.Invoke(this), source));

            ActionLogWriter.Invoke(this, SingletonHolder0842.Invoke(StringTable.ReadString(123238), expandedSource));

            // This throws if the file does not exist, and the exception leaves Execute before any
            // output property is assigned. Outputs from an earlier run therefore keep their old
            // values.
            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(expandedSource);

            // Each output is copied one by one so that later steps can read plain properties
            // without holding the FileVersionInfo instance. A new version field needs a backing
            // field, a property and a line here.
            this.Comments = fvi.Comments;
            this.CompanyName = fvi.CompanyName;
            this.FileBuildPart = fvi.FileBuildPart;
            this.FileDescription = fvi.FileDescription;
            this.FileMajorPart = fvi.FileMajorPart;
            this.FileMinorPart = fvi.FileMinorPart;
            this.FileName = fvi.FileName;
            this.FilePrivatePart = fvi.FilePrivatePart;
            // FileVersion and ProductVersion are the text entries of the resource. They are read
            // separately from the numeric parts and need not match them.
            this.FileVersion = fvi.FileVersion;
            this.InternalName = fvi.InternalName;
            // The flags are taken as they are read from the file. Nothing is recomputed from the
            // version numbers.
            this.IsDebug = fvi.IsDebug;
            this.IsPatched = fvi.IsPatched;
            this.IsPreRelease = fvi.IsPreRelease;
            this.IsPrivateBuild = fvi.IsPrivateBuild;
            this.IsSpecialBuild = fvi.IsSpecialBuild;
            this.Language = fvi.Language;
            this.LegalCopyright = fvi.LegalCopyright;
            this.LegalTrademarks = fvi.LegalTrademarks;
            this.OriginalFilename = fvi.OriginalFilename;
            this.PrivateBuild = fvi.PrivateBuild;
            this.ProductBuildPart = fvi.ProductBuildPart;
            this.ProductMajorPart = fvi.ProductMajorPart;
            this.ProductMinorPart = fvi.ProductMinorPart;
            this.ProductName = fvi.ProductName;
            this.ProductPrivatePart = fvi.ProductPrivatePart;
            this.ProductVersion = fvi.ProductVersion;
            this.SpecialBuild = fvi.SpecialBuild;

            // The closing log entry is written only when every property above has been assigned.
            ActionLogWriter.Invoke(this, StringTable.ReadString(123289));
            // Execute returns true on every path that reaches this line, so failure is only
            // reported through an exception.
            return true;
        }

        /// <summary>
        /// This writes the file setting to the given node
        /// </summary>
        /// <param name="node">The action's XML node</param>
        internal override void SaveToXml(XmlNode node)
        {
            // The base class handles its own attributes first. The file setting is added to the
            // same node.
            base.SaveToXml(node);

            // The path is stored under a single attribute whose name comes from the string table.
            // The other read side of this class looks up the same entry, so both must keep using
            // it.
            CommonHelpers.SetAttribute(node, source, StringTable.ReadString(4240));
        }

        /// <summary>
        /// This reads the file setting from the given node
        /// </summary>
        /// <param name="node">The action's XML node</param>
        internal override void LoadFromXml(XmlNode node)
        {
            // The base class handles its own attributes before the file setting is processed.
            base.LoadFromXml(node);

            // The current path is passed in along with the node. The returned value then becomes
            // the stored path.
            source = CommonHelpers.GetAttribute(node, source, StringTable.ReadString(4240));
        }

        /// <summary>
        /// This is used to copy the action settings from another action to this one
        /// </summary>
        /// <param name="payload">The action from which the settings are copied</param>
        internal override void CopyFrom(Action payload)
        {
            GetFileVersionInfo action;

            // Shared settings come from the base class, and only the setting specific to this
            // action is handled below.
            base.CopyFrom(payload);

            // The as cast yields null when payload is a different action type.
            action = payload as GetFileVersionInfo;
            // Only the path is copied. The output properties are filled by Execute, so the copy
            // starts without results until it runs.
            this.source = action.source;
        }

        /// <summary>
        /// This is overridden to add the settings page of the action
        /// </summary>
        /// <param name="pages">The settings pages collection</param>
        /// <param name="itemCount">The current item count</param>
        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int itemCount)
        {
            base.AddSettingsPages(pages, ref itemCount);

            // This page is added after the base pages, so it appears after them in the settings
            // list.
            pages.Add(new GetFileVersionInfoSettingsControl());
        }
        #endregion

        #region Action properties
        //=====================================================================

        /// <summary>
        /// The comments item
        /// </summary>
        [Help]
        public string Comments
        {
            get { return this.fiCommentsTag; }
            // The setters are internal so that only code in this assembly, such as Execute, can
            // fill the outputs. Build projects can read them but not set them.
            internal set { this.fiCommentsTag = value; }
        }

        /// <summary>
        /// The company name item
        /// </summary>
        [Help]
        public string CompanyName
        {
            get { return this.fiCompanyNameTag; }
            internal set { this.fiCompanyNameTag = value; }
        }

        /// <summary>
        /// The file build part item
        /// </summary>
        [Help]
        public int FileBuildPart
        {
            get { return this.fiFileBuildPartTag; }
            internal set { this.fiFileBuildPartTag = value; }
        }

        /// <summary>
        /// The file description item
        /// </summary>
        [Help]
        public string FileDescription
        {
            get { return this.fiFileDescriptionTag; }
            internal set { this.fiFileDescriptionTag = value; }
        }

        /// <summary>
        /// The file major part item
        /// </summary>
        [Help]
        public int FileMajorPart
        {
            get { return this.fiFileMajorPartTag; }
            internal set { this.fiFileMajorPartTag = value; }
        }

        /// <summary>
        /// The file minor part item
        /// </summary>
        [Help]
        public int FileMinorPart
        {
            get { return this.fiFileMinorPartTag; }
            internal set { this.fiFileMinorPartTag = value; }
        }

        /// <summary>
        /// The file name item
        /// </summary>
        [Help]
        public string FileName
        {
            get { return this.fiFileNameTag; }
            internal set { this.fiFileNameTag = value; }
        }

        /// <summary>
        /// The file private part item
        /// </summary>
        [Help]
        public int FilePrivatePart
        {
            get { return this.fiFilePrivatePartTag; }
            internal set { this.fiFilePrivatePartTag = value; }
        }

        /// <summary>
        /// The file version item
        /// </summary>
        [Help]
        public string FileVersion
        {
            get { return this.fiFileVersionTag; }
            internal set { this.fiFileVersionTag = value; }
        }

        /// <summary>
        /// The internal name item
        /// </summary>
        [Help]
        public string InternalName
        {
            get { return this.fiInternalNameTag; }
            internal set { this.fiInternalNameTag = value; }
        }

        /// <summary>
        /// The is debug item
        /// </summary>
        [Help]
        public bool IsDebug
        {
            get { return this.fiIsDebugTag; }
            internal set { this.fiIsDebugTag = value; }
        }

        /// <summary>
        /// The is patched item
        /// </summary>
        [Help]
        public bool IsPatched
        {
            get { return this.fiIsPatchedTag; }
            internal set { this.fiIsPatchedTag = value; }
        }

        /// <summary>
        /// The is pre-release item
        /// </summary>
        [Help]
        public bool IsPreRelease
        {
            get { return this.fiIsPreReleaseTag; }
            internal set { this.fiIsPreReleaseTag = value; }
        }

        /// <summary>
        /// The is private build item
        /// </summary>
        [Help]
        public bool IsPrivateBuild
        {
            get { return this.fiIsPrivateBuildTag; }
            internal set { this.fiIsPrivateBuildTag = value; }
        }

        /// <summary>
        /// The is special build item
        /// </summary>
        [Help]
        public bool IsSpecialBuild
        {
            get { return this.fiIsSpecialBuildTag; }
            internal set { this.fiIsSpecialBuildTag = value; }
        }

        /// <summary>
        /// The language item
        /// </summary>
        [Help]
        public string Language
        {
            get { return this.fiLanguageTag; }
            internal set { this.fiLanguageTag = value; }
        }

        /// <summary>
        /// The legal copyright item
        /// </summary>
        [Help]
        public string LegalCopyright
        {
            get { return this.fiLegalCopyrightTag; }
            internal set { this.fiLegalCopyrightTag = value; }
        }

        /// <summary>
        /// The legal trademarks item
        /// </summary>
        [Help]
        public string LegalTrademarks
        {
            get { return this.fiLegalTrademarksTag; }
            internal set { this.fiLegalTrademarksTag = value; }
        }

        /// <summary>
        /// The original filename item
        /// </summary>
        [Help]
        public string OriginalFilename
        {
            get { return this.fiOriginalFilenameTag; }
            internal set { this.fiOriginalFilenameTag = value; }
        }

        /// <summary>
        /// The private build item
        /// </summary>
        [Help]
        public string PrivateBuild
        {
            get { return this.fiPrivateBuildTag; }
            internal set { this.fiPrivateBuildTag = value; }
        }

        /// <summary>
        /// The product build part item
        /// </summary>
        [Help]
        public int ProductBuildPart
        {
            get { return this.fiProductBuildPartTag; }
            internal set { this.fiProductBuildPartTag = value; }
        }

        /// <summary>
        /// The product major part item
        /// </summary>
        [Help]
        public int ProductMajorPart
        {
            get { return this.fiProductMajorPartTag; }
            internal set { this.fiProductMajorPartTag = value; }
        }

        /// <summary>
        /// The product minor part item
        /// </summary>
        [Help]
        public int ProductMinorPart
        {
            get { return this.fiProductMinorPartTag; }
            internal set { this.fiProductMinorPartTag = value; }
        }

        /// <summary>
        /// The product name item
        /// </summary>
        [Help]
        public string ProductName
        {
            get { return this.fiProductNameTag; }
            internal set { this.fiProductNameTag = value; }
        }

        /// <summary>
        /// The product private part item
        /// </summary>
        [Help]
        public int ProductPrivatePart
        {
            get { return this.fiProductPrivatePartTag; }
            internal set { this.fiProductPrivatePartTag = value; }
        }

        /// <summary>
        /// The product version item
        /// </summary>
        [Help]
        public string ProductVersion
        {
            get { return this.fiProductVersionTag; }
            internal set { this.fiProductVersionTag = value; }
        }

        /// <summary>
        /// The special build item
        /// </summary>
        [Help]
        public string SpecialBuild
        {
            get { return this.fiSpecialBuildTag; }
            internal set { this.fiSpecialBuildTag = value; }
        }
        #endregion
    }
}
