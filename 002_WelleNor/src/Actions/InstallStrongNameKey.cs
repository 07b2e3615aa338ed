namespace WelleNor.Actions
{
    using WelleNor.ActionSettingsUI;
    using WelleNor.ActionSettingsUI2;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Xml;

    /// <summary>
    /// Build step that runs the SDK strong-name tool to install a key file into a named key
    /// container.
    /// </summary>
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

        internal override void AddSettingsPages(List<IActionSettingsPage> a, ref int b)
        {
            base.AddSettingsPages(a, ref b);
            SettingsPageAdder.Call(a, new InstallStrongNameKeyControl());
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
            // The tool is looked up for the selected framework version. If it is not found, the
            // step stops here with an error naming the tool file, before any arguments are built.
            this.ExePath = GacInstall.ToolLocator.FindToolPath(this.FrameworkVersion, DotNetToolAction.ToolName);
            if (CommonHelpers.IsNullOrEmpty(this.ExePath))
            {
                string str = StringTable.ReadString(23399);
                object[] args = new object[] { DotNetToolAction.ToolName };
                throw ExceptionFactory.Invoke(CommonHelpers.Format(str, args));
            }
            // Arguments are appended in this order: the quiet switch when set, then the key file
            // option, then the container name. They are built before base.Initialize, so the base
            // sees the finished argument list.
            AppendLog(StringTable.ReadString(28655), this.quiet);
            AppendValue(StringTable.ReadString(67736), this.keyFile);
            ExpandValue(this.containerName);
            base.Prepare();
        }

        internal override void SaveToXml(XmlNode a)
        {
            base.SaveToXml(a);
            // The attribute names must stay the same as those read in LoadFromXml, or saved steps
            // will reload with their previous values.
            XmlAttribute _this = CommonHelpers.SetAttribute(a, this.containerName, StringTable.ReadString(67741));
            XmlAttribute _attribute = CommonHelpers.SetAttribute(a, this.quiet, StringTable.ReadString(24161));
            XmlAttribute _attribute2 = CommonHelpers.SetAttribute(a, this.keyFile, StringTable.ReadString(67768));
        }

        internal override void LoadFromXml(XmlNode a)
        {
            base.LoadFromXml(a);
            // A missing attribute keeps the field's current value, because that value is passed in
            // as the fallback.
            this.containerName = CommonHelpers.GetAttribute(a, this.containerName, StringTable.ReadString(67741));
            this.quiet = CommonHelpers.GetAttribute(a, this.quiet, StringTable.ReadString(24161));
            this.keyFile = CommonHelpers.GetAttribute(a, this.keyFile, StringTable.ReadString(67768));
        }

        /// <summary>
        /// Expects an action of this same type; the container, quiet flag and key file are all
        /// copied.
        /// </summary>
        internal override void CopyFrom(Action a)
        {
            base.CopyFrom(a);
            InstallStrongNameKey key = a as InstallStrongNameKey;
            this.containerName = key.containerName;
            this.quiet = key.quiet;
            this.keyFile = key.keyFile;
        }
    }
}
