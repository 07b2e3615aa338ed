/*
 * Configures and runs the strong-name tool to generate a key file, holding the key size, key file
 * path and quiet flag as fields that the properties, XML methods and CopyFrom all read and write.
 * Prepare locates the tool executable first and throws if it cannot be found, then appends the
 * quiet switch, the key-size switch with an optional number, and the key file before handing over
 * to the base step. SaveToXml and LoadFromXml use the same three attribute names, so a saved
 * action reloads with its settings.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.IO;

using WelleNor.Properties;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;


namespace WelleNor.Actions
{
    public sealed class GenerateStrongNameKey : DotNetToolAction
    {
        #region Properties

        /// <summary>
        /// Stays 0 unless set, and Prepare appends the size number only when it is above zero.
        /// </summary>
        internal int keySize;
        internal string keyfile;
        internal bool quiet;

        public GenerateStrongNameKey()
        {
        }

        #region Action

        internal override string GetDisplayName()
        {
            return ActionConstants.GenerateStrongNameKey;
        }

        internal override string GetDescription()
        {
            const string DESCRIPTION = "{0} -k {1}";
            // For a key file of "my.snk" this gives the display name followed by " -k my.snk".
            return string.Format(DESCRIPTION, GetDisplayName(), keyfile);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return Resources.key;
        }

        internal override string GetCategory()
        {
            return "sn";
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> tabs, ref int DefaultTab)
        {
            base.AddSettingsPages(tabs, ref DefaultTab);

            tabs.Add(new StrongNameKeySettingsPage());
        }

        public int KeySize
        {
            get { return keySize; }
            set { keySize = value; }
        }

        public string Keyfile
        {
            get { return keyfile; }
            set { keyfile = value; }
        }

        public bool Quiet
        {
            get { return quiet; }
            set { quiet = value; }
        }

        internal override void Prepare()
        {
            // The tool path depends on the configured framework version, so changing that version
            // can change which executable is used or make the lookup fail.
            ExePath = GacInstall.ToolLocator.FindToolPath(FrameworkVersion, DotNetToolAction.ToolName);

            // The check runs before any argument is appended, so a missing tool stops preparation
            // with nothing added to the command line.
            if (CommonHelpers.IsNullOrEmpty(ExePath))
            {
                throw new InvalidDataException(String.Format("Unable to locate {0}. This action requires the .NET SDK be installed or FxCop be copied to this directory", DotNetToolAction.ToolName));
            }
            
            AppendLog("-q", quiet);
            ExpandValue(ArgumentConstants.Keysize);
            // For example, a size of 1024 appends "1024" after the key-size switch, while the
            // default of 0 adds no number.
            if (keySize > 0)
            {
                ExpandValue(keySize.ToString());
            }

            // Only the expanded key file path is appended; the stored field keeps its text for
            // later saves and clones.
            ExpandValue(keyfile);

            // The base step runs only after all of this action's arguments are in place.
            base.Prepare();
        }

        #endregion

        #region Serialization

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            CommonHelpers.SetAttribute(node, keySize, "keySize");
            CommonHelpers.SetAttribute(node, quiet, "quiet");
            CommonHelpers.SetAttribute(node, keyfile, "keyfile");
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            // These attribute names must match the ones SaveToXml writes, or saved settings will
            // not come back on load.
            keySize = CommonHelpers.GetAttribute(node, keySize, "keySize");
            quiet   = CommonHelpers.GetAttribute(node, quiet, "quiet");
            keyfile = CommonHelpers.GetAttribute(node, keyfile, "keyfile");
        }

        #endregion

        #region Cloning

        internal override void CopyFrom(Action ToCloneFrom)
        {
            base.CopyFrom(ToCloneFrom);

            GenerateStrongNameKey newThis = ToCloneFrom as GenerateStrongNameKey;
            
            // Each of the three fields is copied after the base class has copied its shared
            // settings.
            keySize = newThis.keySize;
            quiet = newThis.quiet;
            keyfile = newThis.keyfile;
        }

        #endregion 
    
        #endregion
    }
}
