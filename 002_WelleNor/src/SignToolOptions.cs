/*
 * Keeps the signing tool path and timestamp server as build options. Both are stored as XML
 * attributes, and SignToolPathDialog is offered for editing them. ValidateSettings fills in either
 * value that is null or empty with an install path read from the registry.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using Microsoft.Win32;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor
{
    public sealed class SignToolOptions : BuildOptions 
    {
        public SignToolOptions()
        {
        }

        #region Static Content

        
        
        #endregion

        #region Properties

        internal string SignToolPath;
        
        internal string TimestampServer;

        #endregion

        #region Overrides

        /// <summary>
        /// The same string is a key in HelpLauncher's topic lookup.
        /// </summary>
        internal static string SettingsKey = "SignTool";

        public override Image GetImage()
        { return Resources.CoolBox_windows; }

        public override void SaveSettings(XmlNode node)
        {
            base.SaveSettings(node);

            XmlAttribute attr;
            
            attr = CommonHelpers.SetAttribute(node, SignToolPath, "mSignToolPath");
            // TimestampServer is written under the attribute name mApplications. LoadSettings
            // reads the same name, so the two must stay in step.
            attr = CommonHelpers.SetAttribute(node, TimestampServer, "mApplications");
        }

        public override void LoadSettings(XmlNode node)
        {
            base.LoadSettings(node);

            SignToolPath = CommonHelpers.GetAttribute(node, SignToolPath, "mSignToolPath");
           
            TimestampServer = CommonHelpers.GetAttribute(node, TimestampServer, "mApplications");
        }

        public override void CopySettingsFrom(BuildOptions src)
        {
            base.CopySettingsFrom(src);
            // src must be a SignToolOptions. With any other type, or null, dst is null and the
            // copy below throws.
            SignToolOptions dst = src as SignToolOptions;

            SignToolPath = dst.SignToolPath;
            TimestampServer = dst.TimestampServer;
        }

        internal override string GetSettingsKey()
        {
            return SettingsKey;
        }

        internal override IBuildOptionsView CreateOptionItem()
        {
            return new SignToolPathDialog();
        }

        /// <summary>
        /// Only empty values are replaced, so a path already loaded from XML or set in the dialog
        /// is kept as it is.
        /// </summary>
        internal override void ValidateSettings()
        {
            base.ValidateSettings();
            if (CommonHelpers.IsNullOrEmpty(SignToolPath))
                SignToolPath = ReadRegistryValue(StringTable.ReadString(1605));

            if (CommonHelpers.IsNullOrEmpty(TimestampServer))
                TimestampServer = ReadRegistryValue(StringTable.ReadString(1630));
            
        }

        /// <summary>
        /// Looks up the key under HKEY_LOCAL_MACHINE first and falls back to HKEY_CURRENT_USER only
        /// when that result is null or empty. If both are empty, the second result is returned as
        /// it is. If either lookup throws, the result is string.Empty instead of an exception.
        /// </summary>
        internal static string ReadRegistryValue(string key)
        {
            string sz;
            try
            {
                sz = CommonHelpers.FindInstallPath(Registry.LocalMachine, key);
                if (string.IsNullOrEmpty(sz))
                    sz = CommonHelpers.FindInstallPath(Registry.CurrentUser, key);
                return sz;
            }
            catch
            {
                return string.Empty;
            }
        }


        #endregion

    }
}
