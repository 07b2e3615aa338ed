/*
 * Defines a build action that runs a .NET tool, found through GacInstall.ToolLocator, with a key
 * file and a container name as its arguments. Prepare finds the tool for the configured framework
 * version and adds the quiet flag, the key file and the container name to the command. Only after
 * that does it call the base DotNetToolAction preparation. The settings round-trip through
 * CopyFrom, LoadFromXml and SaveToXml, and they are edited on the page added in AddSettingsPages.
 */
namespace WelleNor.Actions
{
    using WelleNor.ActionSettingsUI;
    using WelleNor.ActionSettingsUI2;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Xml;

    public sealed class InstallStrongNameKey : DotNetToolAction
    {
        internal string containerName;
        internal string keyFile;
        internal bool quiet;

        public InstallStrongNameKey()
        {
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(67689);
        }

        internal override string GetDescription()
        {
            string str = StringTable.ReadString(28954);
            // The template gets three arguments in order: the display name, the key file and the
            // container name, all as stored rather than expanded.
            object[] args = new object[] { this.GetDisplayName(), this.keyFile, this.containerName };
            return CommonHelpers.Format(str, args);
        }

        internal override Image GetIcon()
        {
            return IconHolder.Invoke();
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20362);
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
        {
            base.AddSettingsPages(pages, ref selectedPage);
            SettingsPageAdder.Call(pages, new InstallStrongNameKeyControl());
        }

        public string ContainerName
        {
            get
            {
                return this.containerName;
            }
            set
            {
                this.containerName = value;
            }
        }

        public string Keyfile
        {
            get
            {
                return this.keyFile;
            }
            set
            {
                this.keyFile = value;
            }
        }

        public bool Quiet
        {
            get
            {
                return this.quiet;
            }
            set
            {
                this.quiet = value;
            }
        }

        internal override void Prepare()
        {
            // The tool lookup uses the inherited FrameworkVersion. An empty path stops preparation
            // with an exception that names the tool, so the action never runs without an
            // executable.
            this.ExePath = GacInstall.ToolLocator.FindToolPath(this.FrameworkVersion, DotNetToolAction.ToolName);
            if (CommonHelpers.IsNullOrEmpty(this.ExePath))
            {
                string str = StringTable.ReadString(23399);
                object[] args = new object[] { DotNetToolAction.ToolName };
                throw ExceptionFactory.Invoke(CommonHelpers.Format(str, args));
            }
            // All arguments are added before base.Prepare is called. The key file goes in with a
            // label, while the container name goes through ExpandValue with none.
            AppendLog(StringTable.ReadString(28655), this.quiet);
            AppendValue(StringTable.ReadString(67736), this.keyFile);
            ExpandValue(this.containerName);
            base.Prepare();
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            CommonHelpers.SetAttribute(node, this.containerName, StringTable.ReadString(67741));
            CommonHelpers.SetAttribute(node, this.quiet, StringTable.ReadString(24161));
            CommonHelpers.SetAttribute(node, this.keyFile, StringTable.ReadString(67768));
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            // The attribute keys match those in SaveToXml, so all three settings survive a save
            // and reload.
            this.containerName = CommonHelpers.GetAttribute(node, this.containerName, StringTable.ReadString(67741));
            this.quiet = CommonHelpers.GetAttribute(node, this.quiet, StringTable.ReadString(24161));
            this.keyFile = CommonHelpers.GetAttribute(node, this.keyFile, StringTable.ReadString(67768));
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);
            // The source must be an InstallStrongNameKey, because the result of the as-cast is
            // read without a null check.
            InstallStrongNameKey key = source as InstallStrongNameKey;
            this.containerName = key.containerName;
            this.quiet = key.quiet;
            this.keyFile = key.keyFile;
        }
    }
}
