/*
 * Keeps the build-tool paths shown on the Visual Studio options page: one devenv path per
 * supported release from 2002 to 2013, plus a free VS path, its parameters and two Windows SDK 7.1
 * paths. SaveSettings, LoadSettings and CopySettingsFrom move all eleven values in the same order,
 * the versioned ones under string-table keys and the rest under their own field names.
 * ValidateSettings fills each empty versioned path from the 32-bit registry view through
 * ResolveDevEnvPath, leaving typed values alone, and GetDevEnvPath then hands the stored path to
 * callers by version.
 */
namespace WelleNor
{
    using System.Drawing;
    using System.Xml;
    using WelleNor;
    using WelleNor.ActionSettingsUI2;
    using WelleNor.Actions;
    using Microsoft.Win32;

    public sealed class VisualStudioOptions : BuildOptions
    {
        /// <summary>
        /// Path to VS2002 devenv.exe
        /// </summary>
        internal string Vs2002InstallPath;
        /// <summary>
        /// Path to VS2003 devenv.exe
        /// </summary>
        internal string Vs2003InstallPath;
        /// <summary>
        /// Path to VS2005 devenv.exe
        /// </summary>
        internal string Vs2005InstallPath;
        /// <summary>
        /// Path to VS2008 devenv.exe
        /// </summary>
        internal string Vs2008InstallPath;
        /// <summary>
        /// Path to VS2010 devenv.exe
        /// </summary>
        internal string Vs2010InstallPath;
        /// <summary>
        /// Path to VS2012 devenv.exe
        /// </summary>
        internal string Vs2012InstallPath;
        /// <summary>
        /// Path to VS2013 devenv.exe
        /// </summary>
        internal string Vs2013InstallPath;
        /// <summary>
        /// The other paths of the options page (Tools > Options), kept as they are typed.
        /// </summary>
        internal string VSPath;
        /// <summary>
        /// Like VSPath, these three are only stored, loaded and copied; ValidateSettings never
        /// fills them from the registry.
        /// </summary>
        internal string VSParam;
        internal string WindowsSdk71APath;
        internal string WindowsSdk71Path;

        /// <summary>
        /// Key for this settings block, read from the string table once per type load.
        /// </summary>
        internal static string SettingsName = StringTable.ReadString(102804);
        /// <summary>
        /// Same string-table entry that ResolveDevEnvPath passes to Holder109 with each registry
        /// path.
        /// </summary>
        internal static readonly string DefaultValue = StringTable.ReadString(106992);
        /// <summary>
        /// These public properties are read-only views of the install path fields; in this class
        /// the fields change only in LoadSettings, CopySettingsFrom and ValidateSettings.
        /// </summary>
        public string VisualStudio2013Path
        {
            get
            {
                return Vs2013InstallPath;
            }
        }

        public string VisualStudio2010Path
        {
            get
            {
                return Vs2010InstallPath;
            }
        }

        public string VisualStudio2012Path
        {
            get
            {
                return Vs2012InstallPath;
            }
        }

        public string VisualStudio2008Path
        {
            get
            {
                return Vs2008InstallPath;
            }
        }

        public string VisualStudio2005Path
        {
            get
            {
                return Vs2005InstallPath;
            }
        }

        public string VisualStudio2003Path
        {
            get
            {
                return Vs2003InstallPath;
            }
        }

        public string VisualStudio2002Path
        {
            get
            {
                return Vs2002InstallPath;
            }
        }

		public VisualStudioOptions()
		{
		}

        public override Image GetImage()
        {
            return VisualStudioOptionsImage.Invoke();
        }

		public override void SaveSettings(XmlNode node)
		{
            base.SaveSettings(node);

            // The seven versioned paths use string-table attribute names, and LoadSettings must
            // read the same keys for a value to survive a save and reload.
            CommonHelpers.SetAttribute(node, Vs2002InstallPath, StringTable.ReadString(106634));
            CommonHelpers.SetAttribute(node, Vs2003InstallPath, StringTable.ReadString(106675));
            CommonHelpers.SetAttribute(node, Vs2005InstallPath, StringTable.ReadString(106716));
            CommonHelpers.SetAttribute(node, Vs2008InstallPath, StringTable.ReadString(106757));
            CommonHelpers.SetAttribute(node, Vs2010InstallPath, StringTable.ReadString(106798));
            CommonHelpers.SetAttribute(node, Vs2012InstallPath, StringTable.ReadString(106839));
            CommonHelpers.SetAttribute(node, Vs2013InstallPath, StringTable.ReadString(106880));
            // The remaining four use their field names as literal attribute names; changing one of
            // these literals without the matching one in LoadSettings stops existing settings from
            // being read back.
            CommonHelpers.SetAttribute(node, VSPath, "VSPath");
            CommonHelpers.SetAttribute(node, VSParam, "VSParam");
            CommonHelpers.SetAttribute(node, WindowsSdk71APath, "WindowsSdk71APath");
            CommonHelpers.SetAttribute(node, WindowsSdk71Path, "WindowsSdk71Path");
        }

        public override void LoadSettings(XmlNode node)
        {
            base.LoadSettings(node);

            // Each field's current value goes into GetAttribute together with the key, the same
            // keys SaveSettings writes.
            Vs2002InstallPath = CommonHelpers.GetAttribute(node, Vs2002InstallPath, StringTable.ReadString(106634));
            Vs2003InstallPath = CommonHelpers.GetAttribute(node, Vs2003InstallPath, StringTable.ReadString(106675));
            Vs2005InstallPath = CommonHelpers.GetAttribute(node, Vs2005InstallPath, StringTable.ReadString(106716));
            Vs2008InstallPath = CommonHelpers.GetAttribute(node, Vs2008InstallPath, StringTable.ReadString(106757));
            Vs2010InstallPath = CommonHelpers.GetAttribute(node, Vs2010InstallPath, StringTable.ReadString(106798));
            Vs2012InstallPath = CommonHelpers.GetAttribute(node, Vs2012InstallPath, StringTable.ReadString(106839));
            Vs2013InstallPath = CommonHelpers.GetAttribute(node, Vs2013InstallPath, StringTable.ReadString(106880));
            VSPath = CommonHelpers.GetAttribute(node, VSPath, "VSPath");
            VSParam = CommonHelpers.GetAttribute(node, VSParam, "VSParam");
            WindowsSdk71APath = CommonHelpers.GetAttribute(node, WindowsSdk71APath, "WindowsSdk71APath");
            WindowsSdk71Path = CommonHelpers.GetAttribute(node, WindowsSdk71Path, "WindowsSdk71Path");
        }
		
		public override void CopySettingsFrom(BuildOptions src)
		{
            base.CopySettingsFrom(src);

            // src must be a VisualStudioOptions; for any other type the as cast gives null and the
            // first copy throws.
            var ssrc = src as VisualStudioOptions;

            Vs2002InstallPath = ssrc.Vs2002InstallPath;
            Vs2003InstallPath = ssrc.Vs2003InstallPath;
            Vs2005InstallPath = ssrc.Vs2005InstallPath;
            Vs2008InstallPath = ssrc.Vs2008InstallPath;
            Vs2010InstallPath = ssrc.Vs2010InstallPath;
            Vs2012InstallPath = ssrc.Vs2012InstallPath;
            Vs2013InstallPath = ssrc.Vs2013InstallPath;
            VSPath = ssrc.VSPath;
            VSParam = ssrc.VSParam;
            WindowsSdk71APath = ssrc.WindowsSdk71APath;
            WindowsSdk71Path = ssrc.WindowsSdk71Path;
		}

        internal override string GetSettingsKey()
        {
            return SettingsName;
        }

        internal override IBuildOptionsView CreateOptionItem()
        {
            return new VisualStudioOptionsPage();
        }

        /// <summary>
        /// Only null or empty paths are looked up, so a path the user typed is never replaced. A
        /// release absent from the registry stays null, so the next call looks it up again.
        /// Example: with Vs2010InstallPath empty and a registry entry for that release, it takes
        /// whatever ResolveDevEnvPath returns; with Vs2012InstallPath already set, that release is
        /// skipped.
        /// </summary>
        internal override void ValidateSettings()
        {
            if (CommonHelpers.IsNullOrEmpty(Vs2002InstallPath))
            {
                Vs2002InstallPath = ResolveDevEnvPath(VisualStudioVersion.VS2002);
            }

            if (CommonHelpers.IsNullOrEmpty(Vs2003InstallPath))
            {
                Vs2003InstallPath = ResolveDevEnvPath(VisualStudioVersion.VS2003);
            }

            if (CommonHelpers.IsNullOrEmpty(Vs2005InstallPath))
            {
                Vs2005InstallPath = ResolveDevEnvPath(VisualStudioVersion.VS2005);
            }

            if (CommonHelpers.IsNullOrEmpty(Vs2008InstallPath))
            {
                Vs2008InstallPath = ResolveDevEnvPath(VisualStudioVersion.VS2008);
            }

            if (CommonHelpers.IsNullOrEmpty(Vs2010InstallPath))
            {
                Vs2010InstallPath = ResolveDevEnvPath(VisualStudioVersion.VS2010);
            }

            if (CommonHelpers.IsNullOrEmpty(Vs2012InstallPath))
            {
                Vs2012InstallPath = ResolveDevEnvPath(VisualStudioVersion.VS2012);
            }

            if (CommonHelpers.IsNullOrEmpty(Vs2013InstallPath))
            {
                Vs2013InstallPath = ResolveDevEnvPath(VisualStudioVersion.VS2013);
            }
        }

        /// <summary>
        /// Returns what is stored without any lookup, so an empty value stays empty unless
        /// ValidateSettings ran first; an enum value outside the seven listed gives null.
        /// </summary>
        public string GetDevEnvPath(VisualStudioVersion version)
        {
            switch (version)
            {
                case VisualStudioVersion.VS2002:
                    return Vs2002InstallPath;

                case VisualStudioVersion.VS2003:
                    return Vs2003InstallPath;

                case VisualStudioVersion.VS2005:
                    return Vs2005InstallPath;

                case VisualStudioVersion.VS2008:
                    return Vs2008InstallPath;

                case VisualStudioVersion.VS2010:
                    return Vs2010InstallPath;

                case VisualStudioVersion.VS2012:
                    return Vs2012InstallPath;

                case VisualStudioVersion.VS2013:
                    return Vs2013InstallPath;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Always reads the 32-bit registry view of HKLM, whatever the bitness of the process,
        /// under a subkey built from a string-table format filled with the version's description.
        /// If the subkey is missing, OpenSubKey returns null and GetValue throws; the empty catch
        /// turns that and any other failure, such as denied access, into null. A value of a
        /// non-string type also gives null through the as cast.
        /// </summary>
        internal static string ReadDevEnvPathFromRegistry(VisualStudioVersion version1)
        {
            try
            {
                var key1 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                using (var key = key1.OpenSubKey(CommonHelpers.Format(StringTable.ReadString(106921), new object[] { CommonHelpers.GetDescription(version1) })))
                {
                    return key.GetValue(StringTable.ReadString(51257)) as string;
                }
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// A null or empty registry result is returned unchanged; only a found path goes through
        /// Holder109 together with the DefaultValue entry.
        /// </summary>
        internal static string ResolveDevEnvPath(VisualStudioVersion version)
        {
            var path = ReadDevEnvPathFromRegistry(version);

            if (!CommonHelpers.IsNullOrEmpty(path))
            {
                path = Holder109.Invoke(path, StringTable.ReadString(106992));
            }

            return path;
        }
    }
}
