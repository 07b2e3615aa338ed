/*
 * Defines a build step that runs an external signing tool to verify a file, with thirteen settings
 * held as fields. Prepare takes the executable path from SignToolSign's shared default options and
 * calls ExpandValue. It then passes each setting, paired with a string-table key, to AppendLog for
 * flags or AppendExpanded for text, in a fixed order that ends with the file, and calls
 * base.Prepare last. SaveToXml, LoadFromXml and CopyFrom each handle the same thirteen fields, so
 * a new setting has to be added in all three as well as in Prepare.
 */
using System.Collections.Generic;
using System.Xml;
using System.Drawing;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class SignToolVerify : RunExternalProgramAction
    {
        /// <summary>
        /// Target of the verification; it is shown in the description and is the last value passed
        /// in Prepare, with an empty key.
        /// </summary>
        internal string fileName;

        /// <summary>
        /// Each flag below is passed to AppendLog in Prepare with its own key and is saved as an
        /// XML attribute.
        /// </summary>
        internal bool useAllMethods;

        internal bool useDefaultCatalogDatabase;

        internal bool useSysComponentCatalogDatabase;

        /// <summary>
        /// Text settings such as this GUID go through AppendExpanded in Prepare, so they may hold
        /// unexpanded text until the step runs.
        /// </summary>
        internal string catalogDbGuid;

        internal string catalogFile;

        internal string osVersion;

        /// <summary>
        /// Passed on its own to AppendLog; Prepare does not make it depend on
        /// verificationPolicyGuid, and the two are appended one after the other.
        /// </summary>
        internal bool useDefaultAuthenticationVerificationPolicy;

        internal string verificationPolicyGuid;

        internal string rootSubjectName;

        internal bool warnIfNotTimeStamped;

        internal bool quiet;

        internal bool verbose;

        #region Public API

        /// <summary>
        /// Creates new SignToolVerify instance.
        /// </summary>
        public SignToolVerify()
        {
        }

        /// <summary>
        /// The step's names come from the string table; GetDisplayName and GetCategory read
        /// different entries.
        /// </summary>
        internal override string GetDisplayName()
        {
            return StringTable.ReadString(54584);
        }

        internal override string GetDescription()
        {
            string format = StringTable.ReadString(54627);
            object[] formatParams = new object[1];
            // The description is built only from the file name; no other setting appears in it.
            formatParams[0] = fileName;
            return CommonHelpers.Format(format, formatParams);
        }

        internal override Image GetIcon()
        {
            return SignToolVerifyIcon.Invoke();
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(1653);
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
        {
            base.AddSettingsPages(pages, ref index);

            // The step's settings panel is inserted after the pages the base class adds.
            SettingsPageAdder.InsertPage(pages, new SignToolVerifySettingsPanel());
        }

        /// <summary>
        /// Gets or sets file to verify.
        /// </summary>
        public string File
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
            }
        }

        /// <summary>
        /// Gets or sets whether all methods can be used to verify the file.
        /// </summary>
        public bool UseAllMethods
        {
            get
            {
                return useAllMethods;
            }
            set
            {
                useAllMethods = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the default catalog database.
        /// </summary>
        public bool UseDefaultCatalogDatabase
        {
            get
            {
                return useDefaultCatalogDatabase;
            }
            set
            {
                useDefaultCatalogDatabase = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the system component catalog database.
        /// </summary>
        public bool UseSysComponentCatalogDatabase
        {
            get
            {
                return useSysComponentCatalogDatabase;
            }
            set
            {
                useSysComponentCatalogDatabase = value;
            }
        }

        /// <summary>
        /// Gets or sets GUID of the catalog database.
        /// </summary>
        public string CatalogDBGuid
        {
            get
            {
                return catalogDbGuid;
            }
            set
            {
                catalogDbGuid = value;
            }
        }

        /// <summary>
        /// Gets or sets path and file name of the catalog file.
        /// </summary>
        public string CatalogFile
        {
            get
            {
                return catalogFile;
            }
            set
            {
                catalogFile = value;
            }
        }

        /// <summary>
        /// Gets or sets the version of the operating system.
        /// </summary>
        public string OsVersion
        {
            get
            {
                return osVersion;
            }
            set
            {
                osVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the default authentication verification policy.
        /// </summary>
        public bool UseDefaultAuthenticationVerificationPolicy
        {
            get
            {
                return useDefaultAuthenticationVerificationPolicy;
            }
            set
            {
                useDefaultAuthenticationVerificationPolicy = value;
            }
        }

        /// <summary>
        /// Gets or sets GUID of the verification policy.
        /// </summary>
        public string VerificationPolicyGuid
        {
            get
            {
                return verificationPolicyGuid;
            }
            set
            {
                verificationPolicyGuid = value;
            }
        }

        /// <summary>
        /// Gets or sets the root certificate subject name.
        /// </summary>
        public string RootSubjectName
        {
            get
            {
                return rootSubjectName;
            }
            set
            {
                rootSubjectName = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to warn if the file is not time stamped.
        /// </summary>
        public bool WanrIfNotTimeStamped
        {
            get
            {
                return warnIfNotTimeStamped;
            }
            set
            {
                warnIfNotTimeStamped = value;
            }
        }

        /// <summary>
        /// Gets or sets whether quiet mode is used.
        /// </summary>
        public bool Quiet
        {
            get
            {
                return quiet;
            }
            set
            {
                quiet = value;
            }
        }

        /// <summary>
        /// Gets or sets whether extra information is displayed.
        /// </summary>
        public bool Verbose
        {
            get
            {
                return verbose;
            }
            set
            {
                verbose = value;
            }
        }

        #endregion
        #region Internal API

        internal override void Prepare()
        {
            // The executable path is read from SignToolSign's shared default options on each
            // Prepare, so changing that default changes which tool this step runs.
            ExePath = SignToolSign.DefaultOptions.SignToolPath;
            // Called before any setting is appended.
            ExpandValue(StringTable.ReadString(54672));

            // Flags are passed with their key to AppendLog, in the order below, which also sets
            // the order in which they are appended.
            AppendLog(StringTable.ReadString(54685), useAllMethods);
            AppendLog(StringTable.ReadString(54690), useDefaultCatalogDatabase);
            AppendLog(StringTable.ReadString(54697), useSysComponentCatalogDatabase);
            // String settings are appended in their expanded form; the fields keep what the user
            // typed.
            AppendExpanded(StringTable.ReadString(54704), catalogDbGuid);
            // A catalog file and the catalog database settings are passed independently; Prepare
            // does not check which of them are set.
            AppendExpanded(StringTable.ReadString(54711), catalogFile);
            AppendExpanded(StringTable.ReadString(54716), osVersion);
            AppendLog(StringTable.ReadString(54721), useDefaultAuthenticationVerificationPolicy);
            AppendExpanded(StringTable.ReadString(54728), verificationPolicyGuid);
            // This key comes from an entry shared with other parts of the program, not from the
            // block used for the other settings here.
            AppendExpanded(StringTable.ReadString(23577), rootSubjectName);
            AppendLog(StringTable.ReadString(54735), warnIfNotTimeStamped);
            AppendLog(StringTable.ReadString(54742), quiet);
            AppendLog(StringTable.ReadString(26896), verbose);
            // The file has an empty key and comes after every option, so it is the last value
            // appended.
            AppendExpanded("", fileName);

            // Runs only after ExePath is set and all settings have been appended.
            base.Prepare();
        }

        internal override void SaveToXml(XmlNode action)
        {
            base.SaveToXml(action);
            // Each attribute key is read from the string table; LoadFromXml must use the same key
            // for each field, or a saved value will not be read back.
            CommonHelpers.SetAttribute(action, fileName, StringTable.ReadString(4240));
            CommonHelpers.SetAttribute(action, useAllMethods, StringTable.ReadString(54747));
            CommonHelpers.SetAttribute(action, useDefaultCatalogDatabase, StringTable.ReadString(54774));
            CommonHelpers.SetAttribute(action, useSysComponentCatalogDatabase, StringTable.ReadString(54825));
            CommonHelpers.SetAttribute(action, catalogDbGuid, StringTable.ReadString(54886));
            CommonHelpers.SetAttribute(action, catalogFile, StringTable.ReadString(54913));
            CommonHelpers.SetAttribute(action, osVersion, StringTable.ReadString(54936));
            CommonHelpers.SetAttribute(action, useDefaultAuthenticationVerificationPolicy, StringTable.ReadString(54955));
            CommonHelpers.SetAttribute(action, verificationPolicyGuid, StringTable.ReadString(55040));
            CommonHelpers.SetAttribute(action, rootSubjectName, StringTable.ReadString(55085));
            CommonHelpers.SetAttribute(action, warnIfNotTimeStamped, StringTable.ReadString(55116));
            CommonHelpers.SetAttribute(action, quiet, StringTable.ReadString(24161));
            CommonHelpers.SetAttribute(action, verbose, StringTable.ReadString(24172));
        }

        internal override void LoadFromXml(XmlNode action)
        {
            base.LoadFromXml(action);
            // Each field's current value is passed to GetAttribute along with its key, in the same
            // order as SaveToXml.
            fileName = CommonHelpers.GetAttribute(action, fileName, StringTable.ReadString(4240));
            useAllMethods = CommonHelpers.GetAttribute(action, useAllMethods, StringTable.ReadString(54747));
            useDefaultCatalogDatabase = CommonHelpers.GetAttribute(action, useDefaultCatalogDatabase, StringTable.ReadString(54774));
            useSysComponentCatalogDatabase = CommonHelpers.GetAttribute(action, useSysComponentCatalogDatabase, StringTable.ReadString(54825));
            catalogDbGuid = CommonHelpers.GetAttribute(action, catalogDbGuid, StringTable.ReadString(54886));
            catalogFile = CommonHelpers.GetAttribute(action, catalogFile, StringTable.ReadString(54913));
            osVersion = CommonHelpers.GetAttribute(action, osVersion, StringTable.ReadString(54936));
            useDefaultAuthenticationVerificationPolicy = CommonHelpers.GetAttribute(action, useDefaultAuthenticationVerificationPolicy, StringTable.ReadString(54955));
            verificationPolicyGuid = CommonHelpers.GetAttribute(action, verificationPolicyGuid, StringTable.ReadString(55040));
            rootSubjectName = CommonHelpers.GetAttribute(action, rootSubjectName, StringTable.ReadString(55085));
            warnIfNotTimeStamped = CommonHelpers.GetAttribute(action, warnIfNotTimeStamped, StringTable.ReadString(55116));
            quiet = CommonHelpers.GetAttribute(action, quiet, StringTable.ReadString(24161));
            verbose = CommonHelpers.GetAttribute(action, verbose, StringTable.ReadString(24172));
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);
            // The argument is cast with as and then read directly; each of the thirteen settings
            // fields is copied, and it adds nothing to the base copy.
            SignToolVerify sign_tool_verify_action = action as SignToolVerify;
            fileName = sign_tool_verify_action.fileName;
            useAllMethods = sign_tool_verify_action.useAllMethods;
            useDefaultCatalogDatabase = sign_tool_verify_action.useDefaultCatalogDatabase;
            useSysComponentCatalogDatabase = sign_tool_verify_action.useSysComponentCatalogDatabase;
            catalogDbGuid = sign_tool_verify_action.catalogDbGuid;
            catalogFile = sign_tool_verify_action.catalogFile;
            osVersion = sign_tool_verify_action.osVersion;
            useDefaultAuthenticationVerificationPolicy = sign_tool_verify_action.useDefaultAuthenticationVerificationPolicy;
            verificationPolicyGuid = sign_tool_verify_action.verificationPolicyGuid;
            rootSubjectName = sign_tool_verify_action.rootSubjectName;
            warnIfNotTimeStamped = sign_tool_verify_action.warnIfNotTimeStamped;
            quiet = sign_tool_verify_action.quiet;
            verbose = sign_tool_verify_action.verbose;
        }

        #endregion
    }
}
