namespace WelleNor.Actions
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using WelleNor.ActionSettingsUI;
    using WelleNor.ActionSettingsUI2;
    using System.Xml;
    
    /// <summary>
    /// Build action that deletes one remote directory through a connection defined elsewhere by an
    /// SFTPDefineConnection action, found by its ID.
    /// </summary>
    public sealed class SFTPDeleteDirectory : Action
    {
        internal string SftpConnectionKey;

        internal string RemoteDirectoryPath;

        internal bool RecursiveDelete;

        /// <summary>
        /// Logging and failing on a missing directory both default to true, so an action with
        /// neither attribute saved keeps that behaviour.
        /// </summary>
        internal bool LoggingOn = true;

        internal bool FailWhenMissing = true;

        public SFTPDeleteDirectory()
        {
        }

        internal override string GetTooltip()
        {
            return
                "Delete a directory, including all of its subdirectories and files, from a remote machine via SF" +
                "TP.";
        }

        internal override string GetDisplayName()
        {
            return "SFTPDeleteDirectory";
        }

        internal override string GetDescription()
        {
            string b = "Delete directory \'{0}\' from the remote machine specifed by {1}.";
            object[] a = new object[2];
            a[0] = FormatHelper.GetSetting(this.SftpConnectionKey);
            a[1] = this.RemoteDirectoryPath;
            return string.Format(b, a);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return SFTPDeleteDirectoryIcon.Invoke();
        }

        /// <summary>
        /// The source must be an SFTPDeleteDirectory. Any other type makes the cast give null and
        /// the first field copy throws.
        /// </summary>
        internal override void CopyFrom(Action a)
        {
            base.CopyFrom(a);
            SFTPDeleteDirectory b = a as SFTPDeleteDirectory;
            this.SftpConnectionKey = b.SftpConnectionKey;
            this.RemoteDirectoryPath = b.RemoteDirectoryPath;
            this.LoggingOn = b.LoggingOn;
            this.RecursiveDelete = b.RecursiveDelete;
            this.FailWhenMissing = b.FailWhenMissing;
        }

        /// <summary>
        /// The attribute names here must match those in SaveToXml, since saved build files
        /// depend on them. Each current field value is passed along with its attribute name.
        /// </summary>
        internal override void LoadFromXml(XmlNode a)
        {
            base.LoadFromXml(a);
            this.SftpConnectionKey = CommonHelpers.GetAttribute(a, this.SftpConnectionKey, "sftpConnectionID");
            this.RemoteDirectoryPath = CommonHelpers.GetAttribute(a, this.RemoteDirectoryPath, "remoteDirectory");
            this.LoggingOn = CommonHelpers.GetAttribute(a, this.LoggingOn, "loggingEnabled");
            this.RecursiveDelete = CommonHelpers.GetAttribute(a, this.RecursiveDelete, "recursive");
            this.FailWhenMissing = CommonHelpers.GetAttribute(a, this.FailWhenMissing, "failIfNotExists");
        }

        internal override void SaveToXml(XmlNode a)
        {
            base.SaveToXml(a);
            System.Xml.XmlAttribute e = CommonHelpers.SetAttribute(a, this.SftpConnectionKey, "sftpConnectionID");
            System.Xml.XmlAttribute i = CommonHelpers.SetAttribute(a, this.RemoteDirectoryPath, "remoteDirectory");
            System.Xml.XmlAttribute m = CommonHelpers.SetAttribute(a, this.LoggingOn, "loggingEnabled");
            System.Xml.XmlAttribute q = CommonHelpers.SetAttribute(a, this.RecursiveDelete, "recursive");
            System.Xml.XmlAttribute u = CommonHelpers.SetAttribute(a, this.FailWhenMissing, "failIfNotExists");
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> a, ref int b)
        {
            base.AddSettingsPages(a, ref b);
            a.Add(new SftpDeleteDirectoryEditor());
        }

        public string SftpConnectionID
        {
            get
            {
                return this.SftpConnectionKey;
            }

            set
            {
                this.SftpConnectionKey = value;
            }
        }

        public bool LoggingEnabled
        {
            get
            {
                return this.LoggingOn;
            }

            set
            {
                this.LoggingOn = value;
            }
        }

        public string RemoteDirectory
        {
            get
            {
                return this.RemoteDirectoryPath;
            }

            set
            {
                this.RemoteDirectoryPath = value;
            }
        }

        public bool Recursive
        {
            get
            {
                return this.RecursiveDelete;
            }

            set
            {
                this.RecursiveDelete = value;
            }
        }

        public bool FailIfNotExists
        {
            get
            {
                return this.FailWhenMissing;
            }

            set
            {
                this.FailWhenMissing = value;
            }
        }

        internal override bool Execute()
        {
            // The lookup uses the raw ID as it is stored. A missing connection fails the step
            // before anything touches the server.
            SFTPDefineConnection a = RunningBuild.Find<SFTPDefineConnection>(this.SftpConnectionKey);
            if (a == null)
            {
                return
                    this.Error(
                        "No SFTP connection with the given ID could be found.");
            }

            // Locks the shared connection object so that other actions using the same connection
            // cannot interleave commands or callback wiring with this delete.
            lock (a)
            {
                // The callback is attached inside the lock, so log output from the client is tied
                // to this action for the length of the delete.
                a.SetCallback(this.LoggingOn, this, true);
                // The stored path is processed into a local value before logging and the
                // existence check, so both use the same path. Later runs start from the stored
                // value.
                string b = VariableExpander.Invoke(ActionBuildManagerGetter.Invoke(this), this.RemoteDirectoryPath);
                ActionLogWriter.Invoke(this, "Delete directory " + b);
                // The existence check and the delete both run inside the lock. Another action on
                // this connection cannot change the directory between the two.
                if (a.sftpClient.DirectoryExists(b))
                {
                    if (this.RecursiveDelete)
                    {
                        // A recursive delete goes through the helper. The non-recursive branch
                        // sends a single remove on the directory itself.
                        FTPHelpers.DeleteDirectory(a.sftpClient, b);
                    }
                    else
                    {
                        a.sftpClient.RemoveDirectory(b);
                    }
                }
                else
                {
                    // A missing directory is passed to HandleFailure with FailWhenMissing, which
                    // decides whether the build step fails.
                    return this.Error("Directory does not exist on the remote machine.", !this.FailWhenMissing);
                }
            }

            return true;
        }
    }
}
