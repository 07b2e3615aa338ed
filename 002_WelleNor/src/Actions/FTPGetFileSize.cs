/*
 * Reads the size of one remote file over a named FTP connection and exposes it to later steps as a
 * raw byte count and as formatted text. The action stores only a connection name, a remote path
 * and a logging flag, and these move through CopyFrom, LoadFromXml and SaveToXml under fixed
 * attribute names. At run time Execute looks the connection up by name in the running build and
 * locks it. It then connects, expands environment variables in the path, asks the FTP client for
 * the file length and fills FileSize and FormattedFileSize from that one value.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using System.Globalization;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class FTPGetFileSize: Action
    {
        #region Members

        /// <summary>
        /// Name used to find the FTPDefineConnection in RunningBuild during Execute; it is saved
        /// under the attribute "FTP_FtpConnectionID", not under its property name.
        /// </summary>
        internal string FtpConnectionName = null;
        internal string RemoteFilePath = null;

        /// <summary>
        /// Outputs of Execute; they stay at zero and null until a run reaches the size query.
        /// </summary>
        private long _fileSize = 0;
        private string _formattedFileSize = null;

        /// <summary>
        /// Handed to the connection's Connect call together with this action; saved as
        /// "LoggingEnabled".
        /// </summary>
        internal bool LogEnabled = true;

        #endregion

        #region Properties

        public string FtpConnectionID
        {
            get { return FtpConnectionName; }
            set { FtpConnectionName = value; }
        }

        public bool LoggingEnabled
        {
            get { return LogEnabled; }
            set { LogEnabled = value; }
        }

        public string RemoteFile
        {
            get { return RemoteFilePath; }
            set { RemoteFilePath = value; }
        }

        /// <summary>
        /// The setter is internal, and in this code only Execute assigns it.
        /// </summary>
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
            return "FTP_GetFileSize";
        }
        internal override string GetTooltip()
        {
            return "Create a FTP connection and get the size of a remote file.";
        }
        internal override string GetDescription()
        {
            // The connection ID goes through FormatHelper.GetSetting while the remote file is shown
            // as stored, unexpanded.
            return string.Format(CultureInfo.CurrentCulture, "(Connection ID: {0}) Remote File: {1}", FormatHelper.GetSetting(this.FtpConnectionName), this.RemoteFilePath);
        }

        internal override Image GetIcon()
        {
            return Properties.Resources.type_ftp;
        }

        /// <summary>
        /// Copies the three configuration fields only; the copy's FileSize and FormattedFileSize
        /// stay at zero and null.
        /// </summary>
        internal override void CopyFrom(Action sourceAction)
        {
            base.CopyFrom(sourceAction);

            FTPGetFileSize oSourceAction = sourceAction as FTPGetFileSize;

            this.FtpConnectionName = oSourceAction.FtpConnectionName;
            this.RemoteFilePath = oSourceAction.RemoteFilePath;
            this.LogEnabled = oSourceAction.LogEnabled;

        }
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            // Attribute names here must match the ones SaveToXml writes, or saved settings will
            // not load back.
            this.FtpConnectionName = CommonHelpers.GetAttribute(node, this.FtpConnectionName, "FTP_FtpConnectionID");
            this.RemoteFilePath = CommonHelpers.GetAttribute(node, this.RemoteFilePath, "RemoteFile");
            this.LogEnabled = CommonHelpers.GetAttribute(node, this.LogEnabled, "LoggingEnabled");
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            CommonHelpers.SetAttribute(node, this.FtpConnectionName, "FTP_FtpConnectionID");
            CommonHelpers.SetAttribute(node, this.RemoteFilePath, "RemoteFile");
            CommonHelpers.SetAttribute(node, this.LogEnabled, "LoggingEnabled");
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> settingsPages, ref int tabindex)
        {
            base.AddSettingsPages(settingsPages, ref tabindex);

            settingsPages.Add(new FtpGetFileSizeSettingsControl());
        }

        internal override bool Execute()
        {
            // If no connection with the stored name exists, the action ends through Error with a
            // message.
            FTPDefineConnection oCoreFTPConnection = RunningBuild.Find<FTPDefineConnection>(this.FtpConnectionName);
            if (oCoreFTPConnection == null)
            {
                return (Error("FTP Connection does not exist."));
            }

            // Locking the shared connection object stops other actions that use the same
            // connection from driving its client between Connect and the size query.
            lock (oCoreFTPConnection)
            {
                #region Action Logging
                oCoreFTPConnection.Connect(this.LogEnabled, this);
                #endregion

                // Replace common values
                string sRemoteFilePath = ExpandEnvVars(this.RemoteFilePath);


                #region Action Logging
                Log("Remote File:" + sRemoteFilePath);
                #endregion

                // GetFileLength returns a long, so sizes over 2 GB fit; FormatByteSize builds the
                // text from the same value, and both outputs are set while the lock is still held.
                this.FileSize = oCoreFTPConnection.ftpClient.GetFileLength(sRemoteFilePath);

                this.FormattedFileSize = CommonHelpers.FormatByteSize(this.FileSize);

                #region Action Logging
                Log("File Size of Remote File: " + this.FormattedFileSize);
                #endregion
            }
            return (true);
        }


    }
}
