/*
 * A build action that gets a public key from an assembly, a key container or a key file by running
 * a .NET Framework tool, and writes the key to an output path. Its settings live in four internal
 * fields. Public properties expose them, SaveToXml and LoadFromXml store them as XML attributes,
 * CopyFrom duplicates them, and ExtractPublicKeyPanel edits them. Prepare first finds the tool for
 * the chosen framework version. It then adds the quiet flag, the switch for the chosen mode with
 * its source value, and the output path, and only after that hands over to the base class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using WelleNor.Properties;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class ExtractPublicKey : DotNetToolAction
    {
        /// <summary>
        /// What this holds depends on KeyExtractionMode: an assembly path in FromAssembly mode, a
        /// key container name in FromContainer mode, or a key file path in FromKeyFile mode.
        /// </summary>
        internal string KeyFileOrContainer;
        internal bool QuietMode = false;
        internal string OutputPath;
        /// <summary>
        /// A new action reads from a key file until another mode is chosen or loaded.
        /// </summary>
        internal PublciKeyExtractionMode KeyExtractionMode = PublciKeyExtractionMode.FromKeyFile;

        public ExtractPublicKey()
        {
            
        }

        internal override string GetCategory()
        {
            return Properties.Resources.NET_Framework_Folder;
        }

        /// <summary>
        /// The property name lists all three meanings the source value can take, and it is also the
        /// XML attribute name used to store that value.
        /// </summary>
        public string AssemblyOrContainerNameOrKeyFile
        {
            get { return KeyFileOrContainer; }
            set { KeyFileOrContainer = value; }
        }

        public bool Quiet
        {
            get { return QuietMode; }
            set { QuietMode = value; }
        }

        public PublciKeyExtractionMode Mode
        {
            get { return KeyExtractionMode; }
            set { KeyExtractionMode = value; }
        }

        public string OutputFile
        {
            get { return OutputPath; }
            set { OutputPath = value; }
        }


        internal override string GetDisplayName()
        {
            return Resources.Extract_Public_Key_Title;
        }

        internal override string GetDescription()
        {
            string res = Resources.Extract_Public_Key_Description_Format;
            // The format gets the display name as {0}, the source value as {1} and the output path
            // as {2}.
            return String.Format(res, GetDisplayName(), KeyFileOrContainer, OutputPath);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return Resources.Extract_Public_Key_Icon;
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int firstNewPage)
        {
            base.AddSettingsPages(pages, ref firstNewPage);
            pages.Add(new ExtractPublicKeyPanel());
        }

        /// <summary>
        /// If the tool path cannot be found, the exception is thrown before any argument is added
        /// and before base.Prepare runs, so a missing tool stops preparation completely.
        /// </summary>
        internal override void Prepare()
        {
            // resolve GAC paths
            ExePath = GacInstall.ToolLocator.FindToolPath(FrameworkVersion, ToolName);
            if (string.IsNullOrEmpty(ExePath))
            {
                throw new CustomActionVerificationException(string.Format("Unable to locate assembly '{0}' in the Global Assembly Cache. Install the missing assembly or specify path explicitly.", ToolName));
            }

            AppendLog("-q", Quiet);

            // Each mode appends the source field, with its macros resolved, after its own sn
            // switch; a mode outside these three leaves it out.
            if (KeyExtractionMode == PublciKeyExtractionMode.FromAssembly)
            {
                AppendValue("-e", AssemblyOrContainerNameOrKeyFile);
            }
            else if (KeyExtractionMode == PublciKeyExtractionMode.FromContainer)
            {
                AppendValue("-pc", AssemblyOrContainerNameOrKeyFile);
            }
            else if (KeyExtractionMode == PublciKeyExtractionMode.FromKeyFile)
            {
                AppendValue("-p", AssemblyOrContainerNameOrKeyFile);
            }

            ExpandValue(OutputPath);

            // The base class prepares last, once ExePath is set and this action's own switches and
            // values have been added.
            base.Prepare();
        }


        /// <summary>
        /// The four attribute names written here are the property names, so a saved node reads like
        /// the public settings.
        /// </summary>
        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            // Attribute names here must match those read in LoadFromXml, or saved settings are lost on
            // reload.
            XmlAttribute assemblyOrContainerNameOrKeyFileAttr = CommonHelpers.SetAttribute(node, KeyFileOrContainer, "AssemblyOrContainerNameOrKeyFile"), 
                    quietAttr = CommonHelpers.SetAttribute(node, QuietMode, "Quiet"),
                    outputFileAttr = CommonHelpers.SetAttribute(node, OutputPath, "OutputFile"),
                    modeAttr = CommonHelpers.SetAttribute<PublciKeyExtractionMode>(node, KeyExtractionMode, "Mode");
        }

        /// <summary>
        /// Each field passes its current value to GetAttribute together with the attribute name.
        /// </summary>
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            KeyFileOrContainer = CommonHelpers.GetAttribute(node, KeyFileOrContainer, "AssemblyOrContainerNameOrKeyFile");
            QuietMode = CommonHelpers.GetAttribute(node, QuietMode, "Quiet");
            OutputPath = CommonHelpers.GetAttribute(node, OutputPath, "OutputFile");
            KeyExtractionMode = CommonHelpers.GetAttribute<PublciKeyExtractionMode>(node, KeyExtractionMode, "Mode");
        }

        /// <summary>
        /// This copies the same four fields that SaveToXml and LoadFromXml store, so a copied
        /// action and a reloaded action hold the same settings.
        /// </summary>
        internal override void CopyFrom(Action original)
        {
            base.CopyFrom(original);
            ExtractPublicKey typedOriginal = original as ExtractPublicKey;
            KeyFileOrContainer = typedOriginal.KeyFileOrContainer;
            QuietMode = typedOriginal.QuietMode;
            KeyExtractionMode = typedOriginal.KeyExtractionMode;
            OutputPath = typedOriginal.OutputPath;
        }
    }
}
