/*
 * Defines an action that runs an external program whose path comes from one static options object;
 * the static constructor creates that object and registers it with BuildManager.Default. Each
 * instance holds string and bool settings. These are written to and read from XML attributes,
 * duplicated by CopyFrom and exposed through public properties. Prepare turns the settings into a
 * command: it sets the path, appends each setting under switch text read from StringTable, puts
 * the target file last, and only then calls the base Prepare.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class SignToolSign : RunExternalProgramAction
    {
        /// <summary>
        /// Runs once, before the type is first used, so DefaultOptions is created and registered
        /// with BuildManager.Default a single time. That one object is shared by every SignToolSign
        /// instance rather than built per action.
        /// </summary>
        static SignToolSign()
        {
            DefaultOptions = SignToolOptionsFactory.GetInstance();
            BuildManager.Default.Register(DefaultOptions);
        }

        /// <summary>
        /// Prepare reads SignToolPath from this shared object each time it runs, so a path changed
        /// here applies to actions prepared afterwards.
        /// </summary>
        internal static SignToolOptions DefaultOptions;

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(87140);
        }

        internal override string GetDescription()
        {
            // The format receives fileName as its only argument, so the description names the
            // target file rather than the description field.
            string format = StringTable.ReadString(87179);
            object[] args = new object[1] { fileName };
            return CommonHelpers.Format(format, args);
        }

        internal override Image GetIcon()
        {
            return SignToolSignIcon.GetImage();
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(1653);
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> settingsPages, ref int index)
        {
            // The base pages go first, so this action's own panel is appended after them in the
            // list.
            base.AddSettingsPages(settingsPages, ref index);
            SettingsPageAdder.AddPage(settingsPages, new SignToolSignSettingsPanel());
        }

        internal override void Prepare()
        {
            // The executable path is taken from the shared options at prepare time, not stored per
            // action or saved to XML by this class.
            ExePath = DefaultOptions.SignToolPath;
            ExpandValue(StringTable.ReadString(87220));
            // Bool settings go through AppendLog with their switch text, and string settings go
            // through AppendExpanded. The order of these calls is the order in which the command
            // arguments are built.
            AppendLog(StringTable.ReadString(54685), autoSelectBestCertificate);
            // Each string option is passed to AppendExpanded, which appends its expanded value.
            // The field itself is not assigned and keeps what was loaded.
            AppendExpanded(StringTable.ReadString(54711), certTemplateName);
            AppendExpanded(StringTable.ReadString(87229), cspName);
            AppendExpanded(StringTable.ReadString(87238), description);
            AppendExpanded(StringTable.ReadString(87243), url);
            AppendExpanded(StringTable.ReadString(23572), certificateFile);
            AppendExpanded(StringTable.ReadString(23499), issuerName);
            AppendExpanded(StringTable.ReadString(87250), privKeyContainerName);
            AppendExpanded(StringTable.ReadString(87255), password);
            AppendExpanded(StringTable.ReadString(23577), rootSubjectName);
            AppendExpanded(StringTable.ReadString(87260), sha1Hash);
            AppendLog(StringTable.ReadString(87271), useComputerStore);
            AppendExpanded(StringTable.ReadString(87278), timestampUrl);
            AppendExpanded(StringTable.ReadString(23567), usage);
            AppendLog(StringTable.ReadString(87283), enablePageHashes);
            AppendLog(StringTable.ReadString(87290), disablePageHashes);
            AppendLog(StringTable.ReadString(54742), quiet);
            AppendLog(StringTable.ReadString(26896), verbose);
            // fileName is appended after every option, so the target file always ends the argument
            // list built here.
            AppendExpanded("", fileName);
            // The base Prepare is called last, after ExePath and all arguments are set, so
            // anything it reads from them is already complete.
            base.Prepare();
        }

        internal override void SaveToXml(XmlNode parentNode)
        {
            // Base settings are written to the same parentNode before this class's attributes,
            // matching the base-first order in LoadFromXml.
            base.SaveToXml(parentNode);
            // Each attribute name is read from StringTable by ID. LoadFromXml must use the same ID
            // for the same field, as fileName uses 4240 in both places, or a saved value would not
            // be found when loading.
            CommonHelpers.SetAttribute(parentNode, fileName, StringTable.ReadString(4240));
            CommonHelpers.SetAttribute(parentNode, autoSelectBestCertificate, StringTable.ReadString(87299));
            CommonHelpers.SetAttribute(parentNode, certTemplateName, StringTable.ReadString(87350));
            CommonHelpers.SetAttribute(parentNode, cspName, StringTable.ReadString(87383));
            CommonHelpers.SetAttribute(parentNode, description, StringTable.ReadString(87398));
            CommonHelpers.SetAttribute(parentNode, url, StringTable.ReadString(36972));
            CommonHelpers.SetAttribute(parentNode, certificateFile, StringTable.ReadString(87407));
            CommonHelpers.SetAttribute(parentNode, issuerName, StringTable.ReadString(87438));
            CommonHelpers.SetAttribute(parentNode, privKeyContainerName, StringTable.ReadString(87459));
            CommonHelpers.SetAttribute(parentNode, password, StringTable.ReadString(21547));
            CommonHelpers.SetAttribute(parentNode, subjectName, StringTable.ReadString(87500));
            CommonHelpers.SetAttribute(parentNode, rootSubjectName, StringTable.ReadString(55085));
            CommonHelpers.SetAttribute(parentNode, storeName, StringTable.ReadString(87523));
            CommonHelpers.SetAttribute(parentNode, sha1Hash, StringTable.ReadString(87542));
            CommonHelpers.SetAttribute(parentNode, useComputerStore, StringTable.ReadString(87559));
            CommonHelpers.SetAttribute(parentNode, timestampUrl, StringTable.ReadString(87592));
            CommonHelpers.SetAttribute(parentNode, usage, StringTable.ReadString(87617));
            CommonHelpers.SetAttribute(parentNode, enablePageHashes, StringTable.ReadString(87628));
            CommonHelpers.SetAttribute(parentNode, disablePageHashes, StringTable.ReadString(87661));
            CommonHelpers.SetAttribute(parentNode, quiet, StringTable.ReadString(24161));
            CommonHelpers.SetAttribute(parentNode, verbose, StringTable.ReadString(24172));
        }

        internal override void LoadFromXml(XmlNode settingsNode)
        {
            // Base settings are read first, mirroring SaveToXml. Every field below is then
            // replaced by what GetAttribute returns for its attribute name, and the field's
            // current value is passed in with that name.
            base.LoadFromXml(settingsNode);
            fileName = CommonHelpers.GetAttribute(settingsNode, fileName, StringTable.ReadString(4240));
            autoSelectBestCertificate = CommonHelpers.GetAttribute(settingsNode, autoSelectBestCertificate, StringTable.ReadString(87299));
            certTemplateName = CommonHelpers.GetAttribute(settingsNode, certTemplateName, StringTable.ReadString(87350));
            cspName = CommonHelpers.GetAttribute(settingsNode, cspName, StringTable.ReadString(87383));
            description = CommonHelpers.GetAttribute(settingsNode, description, StringTable.ReadString(87398));
            url = CommonHelpers.GetAttribute(settingsNode, url, StringTable.ReadString(36972));
            certificateFile = CommonHelpers.GetAttribute(settingsNode, certificateFile, StringTable.ReadString(87407));
            issuerName = CommonHelpers.GetAttribute(settingsNode, issuerName, StringTable.ReadString(87438));
            privKeyContainerName = CommonHelpers.GetAttribute(settingsNode, privKeyContainerName, StringTable.ReadString(87459));
            password = CommonHelpers.GetAttribute(settingsNode, password, StringTable.ReadString(21547));
            subjectName = CommonHelpers.GetAttribute(settingsNode, subjectName, StringTable.ReadString(87500));
            rootSubjectName = CommonHelpers.GetAttribute(settingsNode, rootSubjectName, StringTable.ReadString(55085));
            storeName = CommonHelpers.GetAttribute(settingsNode, storeName, StringTable.ReadString(87523));
            sha1Hash = CommonHelpers.GetAttribute(settingsNode, sha1Hash, StringTable.ReadString(87542));
            useComputerStore = CommonHelpers.GetAttribute(settingsNode, useComputerStore, StringTable.ReadString(87559));
            timestampUrl = CommonHelpers.GetAttribute(settingsNode, timestampUrl, StringTable.ReadString(87592));
            usage = CommonHelpers.GetAttribute(settingsNode, usage, StringTable.ReadString(87617));
            enablePageHashes = CommonHelpers.GetAttribute(settingsNode, enablePageHashes, StringTable.ReadString(87628));
            disablePageHashes = CommonHelpers.GetAttribute(settingsNode, disablePageHashes, StringTable.ReadString(87661));
            quiet = CommonHelpers.GetAttribute(settingsNode, quiet, StringTable.ReadString(24161));
            verbose = CommonHelpers.GetAttribute(settingsNode, verbose, StringTable.ReadString(24172));
        }

        /// <summary>
        /// Every field is saved in SaveToXml, restored in LoadFromXml and copied in CopyFrom. A new
        /// setting has to be added to each of those three methods, and to Prepare if it belongs on
        /// the command line.
        /// </summary>
        internal string fileName;
        /// <summary>
        /// Bool settings are passed to AppendLog in Prepare, while string settings are passed to
        /// AppendExpanded.
        /// </summary>
        internal bool autoSelectBestCertificate;
        internal string certTemplateName;
        internal string cspName;
        internal string description;
        internal string url;
        internal string certificateFile;
        internal string issuerName;
        internal string privKeyContainerName;
        internal string password;
        internal string subjectName;
        internal string rootSubjectName;
        internal string storeName;
        internal string sha1Hash;
        internal bool useComputerStore;
        internal string timestampUrl;
        internal string usage;
        internal bool enablePageHashes;
        internal bool disablePageHashes;
        internal bool quiet;
        internal bool verbose;

        /// <summary>
        /// File is the public name for fileName, the value GetDescription shows and Prepare appends
        /// after every option.
        /// </summary>
        public string File
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public bool AutoSelectBestCertificate
        {
            get { return autoSelectBestCertificate; }
            set { autoSelectBestCertificate = value; }
        }

        public string CertTemplateName
        {
            get { return certTemplateName; }
            set { certTemplateName = value; }
        }

        public string CspName
        {
            get { return cspName; }
            set { cspName = value; }
        }

        /// <summary>
        /// Exposed as Desc while the field is named description; Prepare passes this value, but
        /// GetDescription builds its text from fileName instead.
        /// </summary>
        public string Desc
        {
            get { return description; }
            set { description = value; }
        }

        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        public string CertificateFile
        {
            get { return certificateFile; }
            set { certificateFile = value; }
        }

        public string IssuerName
        {
            get { return issuerName; }
            set { issuerName = value; }
        }

        public string PrivKeyContainerName
        {
            get { return privKeyContainerName; }
            set { privKeyContainerName = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string SubjectName
        {
            get { return subjectName; }
            set { subjectName = value; }
        }

        public string RootSubjectName
        {
            get { return rootSubjectName; }
            set { rootSubjectName = value; }
        }

        public string StoreName
        {
            get { return storeName; }
            set { storeName = value; }
        }

        public string Sha1Hash
        {
            get { return sha1Hash; }
            set { sha1Hash = value; }
        }

        public bool UseComputerStore
        {
            get { return useComputerStore; }
            set { useComputerStore = value; }
        }

        public string TimestampURL
        {
            get { return timestampUrl; }
            set { timestampUrl = value; }
        }

        public string Usage
        {
            get { return usage; }
            set { usage = value; }
        }

        /// <summary>
        /// This flag and DisablePageHashes are stored as separate fields, and Prepare appends each
        /// one under its own switch.
        /// </summary>
        public bool EnablePageHashes
        {
            get { return enablePageHashes; }
            set { enablePageHashes = value; }
        }

        public bool DisablePageHashes
        {
            get { return disablePageHashes; }
            set { disablePageHashes = value; }
        }

        public bool Quiet
        {
            get { return quiet; }
            set { quiet = value; }
        }

        public bool Verbose
        {
            get { return verbose; }
            set { verbose = value; }
        }

        internal override void CopyFrom(Action action)
        {
            // The base state is copied before this class's own fields, in the same base-first
            // order used for XML.
            base.CopyFrom(action);
            // The caller must pass a SignToolSign: for any other type, as yields null and the
            // first field read below throws NullReferenceException.
            SignToolSign source = action as SignToolSign;
            // Only references are copied. The two actions stay independent because a string cannot
            // change, and a later set on one action replaces only that action's field.
            fileName = source.fileName;
            autoSelectBestCertificate = source.autoSelectBestCertificate;
            certTemplateName = source.certTemplateName;
            cspName = source.cspName;
            description = source.description;
            url = source.url;
            certificateFile = source.certificateFile;
            issuerName = source.issuerName;
            privKeyContainerName = source.privKeyContainerName;
            password = source.password;
            subjectName = source.subjectName;
            rootSubjectName = source.rootSubjectName;
            storeName = source.storeName;
            sha1Hash = source.sha1Hash;
            useComputerStore = source.useComputerStore;
            timestampUrl = source.timestampUrl;
            usage = source.usage;
            enablePageHashes = source.enablePageHashes;
            disablePageHashes = source.disablePageHashes;
            quiet = source.quiet;
            verbose = source.verbose;
        }
    }
}
