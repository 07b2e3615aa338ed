/*
 * Defines a build action that lists a directory on a remote server over an FTP connection set up
 * by another action, and writes each entry to the action log. The connection is found by
 * ftpConnectionId in the running build only when Execute runs, so the action that defines it must
 * exist by then. The three settings pass through CopyFrom, LoadFromXml and SaveToXml under
 * matching attribute keys. The public properties expose them to the settings page added in
 * AddSettingsPages.
 */
namespace WelleNor.Actions
{
    using WelleNor.ActionSettingsUI;
    using WelleNor.ActionSettingsUI2;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Xml;

    public sealed class FTPListDirectory : Action
    {
        /// <summary>
        /// Key used with RunningBuild.Find to locate the FTPDefineConnection, and shown in the
        /// description through FormatHelper.GetSetting.
        /// </summary>
        internal string ftpConnectionId;
        internal string remoteDirectory;
        /// <summary>
        /// Passed to Connect in Execute; a newly constructed action starts with it set to true.
        /// </summary>
        internal bool loggingEnabled = true;

        public FTPListDirectory()
        {
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20406);
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(67491);
        }

        internal override string GetDescription()
        {
            string strSource = StringTable.ReadString(67528);
            // The description shows the remote directory as stored, before any variable expansion.
            object[] objArray1 = new object[] { FormatHelper.GetSetting(this.ftpConnectionId), this.remoteDirectory };
            return CommonHelpers.Format(strSource, objArray1);
        }

        internal override Image GetIcon()
        {
            return FTPListDirectoryIcon.Invoke();
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);
            // The source must be an FTPListDirectory, because the result of the as-cast is read
            // without a null check.
            FTPListDirectory directory = source as FTPListDirectory;
            this.ftpConnectionId = directory.ftpConnectionId;
            this.remoteDirectory = directory.remoteDirectory;
            this.loggingEnabled = directory.loggingEnabled;
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            // Each attribute is read under the same string-table key that SaveToXml writes it
            // with, so a saved action reloads with the same settings.
            this.ftpConnectionId = CommonHelpers.GetAttribute(node, this.ftpConnectionId, StringTable.ReadString(67379));
            this.remoteDirectory = CommonHelpers.GetAttribute(node, this.remoteDirectory, StringTable.ReadString(67581));
            this.loggingEnabled = CommonHelpers.GetAttribute(node, this.loggingEnabled, StringTable.ReadString(21679));
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            CommonHelpers.SetAttribute(node, this.ftpConnectionId, StringTable.ReadString(67379));
            CommonHelpers.SetAttribute(node, this.remoteDirectory, StringTable.ReadString(67581));
            CommonHelpers.SetAttribute(node, this.loggingEnabled, StringTable.ReadString(21679));
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
        {
            base.AddSettingsPages(pages, ref selectedPage);
            SettingsPageAdder.Call(pages, new FtpListDirectorySettingsControl());
        }

        public string FtpConnectionID
        {
            get
            {
                return this.ftpConnectionId;
            }
            set
            {
                this.ftpConnectionId = value;
            }
        }

        public bool LoggingEnabled
        {
            get
            {
                return this.loggingEnabled;
            }
            set
            {
                this.loggingEnabled = value;
            }
        }

        public string RemoteDirectory
        {
            get
            {
                return this.remoteDirectory;
            }
            set
            {
                this.remoteDirectory = value;
            }
        }

        internal override bool Execute()
        {
            FTPDefineConnection connection = RunningBuild.Find<FTPDefineConnection>(this.ftpConnectionId);
            // A missing connection ends the action through Error before anything is locked or
            // sent.
            if (connection == null)
            {
                return this.Error(StringTable.ReadString(67410));
            }
            // Locking the shared connection object keeps the connect, directory change and listing
            // of one action from interleaving with other code that locks the same connection.
            lock (connection)
            {
                connection.Connect(this.loggingEnabled, this);
                // Expansion happens at run time, so both the log line and the directory change use
                // the expanded path.
                string expandedDirectory = VariableExpander.Call(ActionBuildManagerGetter.Invoke(this), this.remoteDirectory);
                ActionLogWriter.Invoke(this, SingletonHolder0842.Invoke(StringTable.ReadString(67612), expandedDirectory));
                ChangeDirectoryCall.Call(connection.ftpClient, expandedDirectory);
                // The listing comes after the directory change, so it covers the expanded
                // directory; a null result logs nothing and the action still returns true.
                string[] names = NameListCall.Call(connection.ftpClient);
                if (names != null)
                {
                    foreach (string name in names)
                    {
                        ActionLogWriter.Invoke(this, name);
                    }
                }
            }
            return true;
        }
    }
}
