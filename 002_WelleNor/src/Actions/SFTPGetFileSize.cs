/*
 * Reads the size of one remote file over a named SFTP connection and publishes it as FileSize and
 * FormattedFileSize for later steps. Its settings are a connection name, a remote path and a
 * logging flag, kept in internal fields with no public properties and carried through CopyFrom,
 * LoadFromXml and SaveToXml. Execute finds the SFTPDefineConnection in the running build by name
 * and locks it. It then registers this action through SetCallback, expands environment variables
 * in the path and asks the Rebex SFTP client for the file length.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using Rebex.Net;
using System.Drawing;

namespace WelleNor.Actions
{
    public sealed class SFTPGetFileSize: Action
    {
        #region Members

        /// <summary>
        /// Saved as "SFTPDefineConnectionID", which differs from the attribute the FTP action uses,
        /// so the two actions do not read each other's connection setting.
        /// </summary>
        internal string SftpConnectionName = null;
        internal string RemoteFilePath = null;

        /// <summary>
        /// Zero and null until Execute reads a size.
        /// </summary>
        private long _fileSize = 0;
        private string _formattedFileSize = null;

        internal bool LogEnabled = true;

        #endregion

        #region Properties

        [Help]
        public long FileSize
        {
            get { return _fileSize; }
            internal set { _fileSize = value; }
        }

        [Help]
        public string FormattedFileSize
        {
            get { return _formattedFileSize; }
            internal set { _formattedFileSize = value; }
        }
        #endregion

        internal override string GetDisplayName()
        {
            return "SFTP_GetFileSize";
        }
        internal override string GetTooltip()
        {
            return "Create a connection to an SFTP server and return the size of a specified remote file.";
        }
        /// <summary>
        /// Only the configuration is copied; the copy's outputs stay at their defaults.
        /// </summary>
        internal override void CopyFrom(Action sourceAction)
        {
            base.CopyFrom(sourceAction);

            SFTPGetFileSize oSourceAction = sourceAction as SFTPGetFileSize;

            this.SftpConnectionName = oSourceAction.SftpConnectionName;
            this.RemoteFilePath = oSourceAction.RemoteFilePath;
            this.LogEnabled = oSourceAction.LogEnabled;

        }
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            // Attribute names must stay in step with SaveToXml for saved settings to round-trip.
            this.SftpConnectionName = CommonHelpers.GetAttribute(node, this.SftpConnectionName, "SFTPDefineConnectionID");
            this.RemoteFilePath = CommonHelpers.GetAttribute(node, this.RemoteFilePath, "RemoteFile");
            this.LogEnabled = CommonHelpers.GetAttribute(node, this.LogEnabled, "LoggingEnabled");
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            CommonHelpers.SetAttribute(node, this.SftpConnectionName, "SFTPDefineConnectionID");
            CommonHelpers.SetAttribute(node, this.RemoteFilePath, "RemoteFile");
            CommonHelpers.SetAttribute(node, this.LogEnabled, "LoggingEnabled");
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> settingsPages, ref int tabindex)
        {
            base.AddSettingsPages(settingsPages, ref tabindex);

            settingsPages.Add(new SftpFileSizeControl());
        }

        internal override bool Execute()
        {
            // A connection name with no match in the running build ends the action through Error.
            SFTPDefineConnection oSFTPConnection = RunningBuild.Find<SFTPDefineConnection>(this.SftpConnectionName);
            if (oSFTPConnection == null)
            {
                return (Error("SFTP Connection does not exist."));
            }

            // The lock keeps other actions off this shared connection; unlike the FTP action,
            // which calls Connect, this path only calls SetCallback with the logging flag and this
            // action before using sftpClient.
            lock (oSFTPConnection)
            {
                #region Action Logging
                oSFTPConnection.SetCallback(this.LogEnabled, this, true);
                #endregion

                // Replace common values
                string sRemoteFilePath = ExpandEnvVars(this.RemoteFilePath);


                #region Action Logging
                Log("Remote File:" + sRemoteFilePath);
                #endregion

                // The size comes back as a long; the formatted text is built from the same value
                // while the lock is still held.
                this.FileSize = oSFTPConnection.sftpClient.GetFileLength(sRemoteFilePath);

                this.FormattedFileSize = CommonHelpers.FormatByteSize(this.FileSize);

                #region Action Logging
                Log("File Size of Remote File: " + this.FormattedFileSize);
                #endregion
            }
            return (true);
        }


    }
}
