using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Xml;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Rename FTP files or folders
    /// </summary>
    public sealed class FTPRenameFile : Action
    {
        public FTPRenameFile()
        {

        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20406);
        }

        internal override Image GetIcon()
        {
            return FoldingModel.GetImage();
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(134562);
        }

        internal override string GetDescription()
        {
            string format = StringTable.ReadString(106102);
            object[] param = new object[3];

            param[0] = FormatHelper.GetSetting(ftpConnectionId);
            param[1] = oldFilePath;
            param[2] = newFilePath;

            return CommonHelpers.Format(format, param);
        }

        /// <summary>
        /// FTP Connection ID being referred to
        /// </summary>
        internal string ftpConnectionId;

        /// <summary>
        /// Specify whether logging is enabled
        /// </summary>
        internal bool loggingEnabled = true;

        /// <summary>
        /// Specify old file name
        /// </summary>
        internal string oldFilePath;

        /// <summary>
        /// Specify new file name
        /// </summary>
        internal string newFilePath;

        /// <summary>
        /// FTP Connection ID being referred to
        /// </summary>
        public string FtpConnectionID
        {
            get { return this.ftpConnectionId; }
            set { this.ftpConnectionId = value; }
        }

        /// <summary>
        /// Specify whether logging is enabled
        /// </summary>
        public bool LoggingEnabled
        {
            get { return this.loggingEnabled; }
            set { this.loggingEnabled = value; }
        }

        /// <summary>
        /// Specify old file name
        /// </summary>
        public string OldFilePath
        {
            get { return this.oldFilePath; }
            set { this.oldFilePath = value; }
        }

        /// <summary>
        /// Specify new file name
        /// </summary>
        public string NewFilePath
        {
            get { return this.newFilePath; }
            set { this.newFilePath = value; }
        }

        internal override bool Execute()
        {
            //Get FTP connection value
            FTPDefineConnection ftpConnection = RunningBuild.Find<FTPDefineConnection>(ftpConnectionId);
            // An unknown or empty connection ID fails the step before any connection attempt is
            // made.
            if (ftpConnection == null)
            {
                return Error(StringTable.ReadString(67410));
            }

            // The lock is taken on the shared connection object, so steps using the same
            // connection cannot connect, log or rename at the same time.
            lock (ftpConnection)
            {
                //Connect and set logging
                ftpConnection.Connect(loggingEnabled, this);

                //Safeguard variables
                string safeNewFilePath = VariableExpander.Safeguard(ActionBuildManagerGetter.GetDocument(this), this.newFilePath);
                // Both paths are safeguarded into locals, so after a run the fields still hold
                // the original setting.
                string safeOldFilePath = VariableExpander.Safeguard(ActionBuildManagerGetter.GetDocument(this), this.oldFilePath);

                //Log
                ActionLogWriter.Log(this, SingletonHolder0842.Concat(StringTable.ReadString(93819), safeOldFilePath));
                // Both paths are logged before the rename, so a failing rename still leaves the
                // attempted names in the log.
                ActionLogWriter.Log(this, SingletonHolder0842.Concat(StringTable.ReadString(93840), safeNewFilePath));

                // Nothing here catches a failed rename; any exception leaves the lock and
                // propagates to the caller, and the method returns true only when the rename
                // completes.
                FtpRenamer.Rename(ftpConnection.ftpClient, safeOldFilePath, safeNewFilePath);
            }

            // This step has no false return path other than a missing connection.
            return true;
        }

        #region Engines

        internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> pages, ref int selectedPageIndex)
        {
            base.AddSettingsPages(pages, ref selectedPageIndex);
            pages.Add(new FtpRenameSettingsPanel());
        }

        internal override void LoadFromXml(XmlNode action)
        {
            // The attribute names match those written by SaveToXml; changing one breaks loading
            // of existing projects.
            base.LoadFromXml(action);

            //Parse FTP Connection ID
            this.ftpConnectionId = CommonHelpers.GetAttribute(action, this.ftpConnectionId, StringTable.ReadString(67379));

            //Retrieve old file path
            this.oldFilePath = CommonHelpers.GetAttribute(action, this.oldFilePath, StringTable.ReadString(93773));

            //Retrieve logging option
            this.loggingEnabled = CommonHelpers.GetAttribute(action, this.loggingEnabled, StringTable.ReadString(21679));

            //Retrieve new file path
            this.newFilePath = CommonHelpers.GetAttribute(action, this.newFilePath, StringTable.ReadString(93796));
        }

        internal override void SaveToXml(XmlNode parentNode)
        {
            base.SaveToXml(parentNode);

            //Store FTP connection ID
            CommonHelpers.SetAttribute(parentNode, this.ftpConnectionId, StringTable.ReadString(67379));

            //Store old file path
            CommonHelpers.SetAttribute(parentNode, this.oldFilePath, StringTable.ReadString(93773));

            //Store logging option
            XmlAttribute LoggingEnabled = CommonHelpers.SetAttribute(parentNode, this.loggingEnabled, StringTable.ReadString(21679));

            //Store new file path
            CommonHelpers.SetAttribute(parentNode, this.newFilePath, StringTable.ReadString(93796));
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);

            // The cast uses "as" with no null check, so CopyFrom accepts only another
            // FTPRenameFile.
            FTPRenameFile ftpRenameFile = action as FTPRenameFile;

            //Clone properties
            this.ftpConnectionId = ftpRenameFile.ftpConnectionId;
            this.oldFilePath = ftpRenameFile.oldFilePath;
            // Logging is copied along with the paths, so a copied step keeps its logging setting,
            // which defaults to enabled.
            this.loggingEnabled = ftpRenameFile.loggingEnabled;
            this.newFilePath = ftpRenameFile.newFilePath;
        }

        #endregion
    }
}
