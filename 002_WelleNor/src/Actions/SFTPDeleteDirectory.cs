/*
 * Deletes one directory on a remote machine over an SFTP connection that another action defines,
 * found by its ID. Execute looks the connection up, locks it and expands build variables in the
 * directory path. It then removes the directory directly, or hands it to
 * FTPHelpers.DeleteDirectory when Recursive is set. A missing directory goes to Error, with
 * FailIfNotExists choosing the second argument. Public properties mirror the five settings for the
 * settings page, and XML and CopyFrom carry them.
 */
namespace WelleNor.Actions
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using WelleNor.ActionSettingsUI;
    using WelleNor.ActionSettingsUI2;
    using System.Xml;
    
    public sealed class SFTPDeleteDirectory : Action
    {
        /// <summary>
        /// ID of the SFTPDefineConnection to use. It is looked up exactly as stored, without
        /// variable expansion.
        /// </summary>
        internal string SftpConnectionKey;

        internal string RemoteDirectoryPath;

        /// <summary>
        /// RecursiveDelete starts false, so a new action removes only the named directory itself.
        /// LoggingOn and FailWhenMissing below start true.
        /// </summary>
        internal bool RecursiveDelete;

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
            string format = "Delete directory \'{0}\' from the remote machine specifed by {1}.";
            object[] args = new object[2];
            args[0] = FormatHelper.GetSetting(this.SftpConnectionKey);
            args[1] = this.RemoteDirectoryPath;
            return string.Format(format, args);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return SFTPDeleteDirectoryIcon.Invoke();
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);
            // Precondition: source must be an SFTPDeleteDirectory. Otherwise the as-cast gives
            // null and the next line throws NullReferenceException.
            SFTPDeleteDirectory action = source as SFTPDeleteDirectory;
            this.SftpConnectionKey = action.SftpConnectionKey;
            this.RemoteDirectoryPath = action.RemoteDirectoryPath;
            this.LoggingOn = action.LoggingOn;
            this.RecursiveDelete = action.RecursiveDelete;
            this.FailWhenMissing = action.FailWhenMissing;
        }

        /// <summary>
        /// The attribute names here must match those in SaveToXml, since saved build files
        /// depend on them. Each current field value is passed along with its attribute name.
        /// </summary>
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            this.SftpConnectionKey = CommonHelpers.GetAttribute(node, this.SftpConnectionKey, "sftpConnectionID");
            this.RemoteDirectoryPath = CommonHelpers.GetAttribute(node, this.RemoteDirectoryPath, "remoteDirectory");
            this.LoggingOn = CommonHelpers.GetAttribute(node, this.LoggingOn, "loggingEnabled");
            this.RecursiveDelete = CommonHelpers.GetAttribute(node, this.RecursiveDelete, "recursive");
            this.FailWhenMissing = CommonHelpers.GetAttribute(node, this.FailWhenMissing, "failIfNotExists");
        }

        internal override void SaveToXml(XmlNode node)
        {
            // Writes the same five attribute names that LoadFromXml reads, in the same order.
            base.SaveToXml(node);
            CommonHelpers.SetAttribute(node, this.SftpConnectionKey, "sftpConnectionID");
            CommonHelpers.SetAttribute(node, this.RemoteDirectoryPath, "remoteDirectory");
            CommonHelpers.SetAttribute(node, this.LoggingOn, "loggingEnabled");
            CommonHelpers.SetAttribute(node, this.RecursiveDelete, "recursive");
            CommonHelpers.SetAttribute(node, this.FailWhenMissing, "failIfNotExists");
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int activePageIndex)
        {
            base.AddSettingsPages(pages, ref activePageIndex);
            pages.Add(new SftpDeleteDirectoryEditor());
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
            // Fails the action at once if no connection has that ID, before any lock is taken or
            // any remote call is made.
            SFTPDefineConnection connection = RunningBuild.Find<SFTPDefineConnection>(this.SftpConnectionKey);
            if (connection == null)
            {
                return
                    this.Error(
                        "No SFTP connection with the given ID could be found.");
            }

            // The lock is on the shared connection object, so actions that also lock it cannot run
            // commands on its client at the same time. The early return further down still
            // releases the lock.
            lock (connection)
            {
                // Called inside the lock and before any sftpClient call, passing this action and
                // its LoggingOn flag.
                connection.SetCallback(this.LoggingOn, this, true);
                // The stored path is processed into a local value before logging and the
                // existence check, so both use the same path. Later runs start from the stored
                // value.
                string expandedDirectory = VariableExpander.Invoke(ActionBuildManagerGetter.Invoke(this), this.RemoteDirectoryPath);
                ActionLogWriter.Invoke(this, "Delete directory " + expandedDirectory);
                // Existence is checked first, so a missing directory goes to the Error branch
                // instead of reaching a delete call.
                if (connection.sftpClient.DirectoryExists(expandedDirectory))
                {
                    // With Recursive set, FTPHelpers.DeleteDirectory handles the whole tree.
                    // Otherwise a single RemoveDirectory request is made for the named directory
                    // only.
                    if (this.RecursiveDelete)
                    {
                        FTPHelpers.DeleteDirectory(connection.sftpClient, expandedDirectory);
                    }
                    else
                    {
                        connection.sftpClient.RemoveDirectory(expandedDirectory);
                    }
                }
                else
                {
                    // With the default FailWhenMissing of true, the second argument is false.
                    // Setting FailIfNotExists to false passes true instead.
                    return this.Error("Directory does not exist on the remote machine.", !this.FailWhenMissing);
                }
            }

            return true;
        }
    }
}
