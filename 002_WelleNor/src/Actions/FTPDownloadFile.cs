/*
 * An action that downloads one remote file over an FTP connection defined elsewhere in the running
 * build. Its settings live in the fields, which CopyFrom duplicates, LoadFromXml and SaveToXml map
 * to XML attributes, and the public properties expose to the settings page. Execute looks up the
 * connection by id and holds a lock on it while connecting and transferring. Inside that lock it
 * resolves both paths and lets overwriteMode decide whether the download happens.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    public sealed class FTPDownloadFile : Action
    {
        /// <summary>
        /// Key that Execute passes to RunningBuild.Find&lt;FTPDefineConnection&gt;; it stays null
        /// until it is loaded from XML or set through FtpConnectionID.
        /// </summary>
        internal string ftpConnectionId = null;
        internal string localFile = null, remoteFile = null;
        internal bool loggingEnabled = true;
        internal ExistingFileHandlingMode overwriteMode = ExistingFileHandlingMode.Overwrite;

        internal override string GetDisplayName()
        {
            return "FTP Download File";
        }

        internal override string GetCategory()
        {
            return ActionCategory.FtpOperations;
        }

        internal override string GetDescription()
        {
            // The description uses the raw remoteFile as typed, not the preprocessed path that
            // Execute computes.
            return "Download {0} from FTP {1}".FormatInvariant(FormatHelper.GetSetting(ftpConnectionId), remoteFile);
        }

        internal override Image GetIcon()
        {
            return Resources.FTP;
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);
            // source must be an FTPDownloadFile; any other type leaves action null, and the field
            // reads below then throw.
            var action = source as FTPDownloadFile;
            this.ftpConnectionId = action.ftpConnectionId;
            this.localFile = action.localFile;
            this.remoteFile = action.remoteFile;
            this.loggingEnabled = action.loggingEnabled;
            this.overwriteMode = action.overwriteMode;
        }

        internal override void LoadFromXml(XmlNode NodeElement)
        {
            base.LoadFromXml(NodeElement);
            // These attribute names must match the ones in SaveToXml, or a save and reload would
            // not restore the same settings.
            this.ftpConnectionId = CommonHelpers.GetAttribute(NodeElement, this.ftpConnectionId, "FtpConnectionID");
            this.localFile = CommonHelpers.GetAttribute(NodeElement, this.localFile, "LocalFile");
            this.remoteFile = CommonHelpers.GetAttribute(NodeElement, this.remoteFile, "RemoteFile");
            this.loggingEnabled = CommonHelpers.GetAttribute(NodeElement, this.loggingEnabled, "LoggingEnabled");
            this.overwriteMode = CommonHelpers.GetAttribute<ExistingFileHandlingMode>(NodeElement, this.overwriteMode, "OverwriteMode");
        }

        internal override void SaveToXml(XmlNode Parent)
        {
            base.SaveToXml(Parent);
            // Attributes are written onto Parent itself, the same node that LoadFromXml reads them
            // back from.
            CommonHelpers.SetAttribute(Parent, this.ftpConnectionId, "FtpConnectionID");
            CommonHelpers.SetAttribute(Parent, this.localFile, "LocalFile");
            CommonHelpers.SetAttribute(Parent, this.remoteFile, "RemoteFile");
            CommonHelpers.SetAttribute(Parent, this.loggingEnabled, "LoggingEnabled");
            CommonHelpers.SetAttribute<ExistingFileHandlingMode>(Parent, this.overwriteMode, "OverwriteMode");
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> ActionSettingsPages, ref int order)
        {
            base.AddSettingsPages(ActionSettingsPages, ref order);
            // The page is added after the base pages; order is passed by ref but is not advanced
            // here.
            ActionSettingsPages.Add(new FtpDownloadFileSettings());
        }

        public string FtpConnectionID
        {
            get { return ftpConnectionId; }
            set { ftpConnectionId = value; }
        }

        public bool LoggingEnabled
        {
            get { return loggingEnabled; }
            set { loggingEnabled = value; }
        }

        public string LocalFile 
        {
            get { return localFile; }
            set { localFile = value; }
        }

        public string RemoteFile
        {
            get { return remoteFile; }
            set { remoteFile = value; }
        }

        public ExistingFileHandlingMode OverwriteMode
        {
            get { return overwriteMode; }
            set { overwriteMode = value; }
        }

        internal override bool Execute()
        {
            var info = RunningBuild.Find<FTPDefineConnection>(ftpConnectionId);
            // When Find yields no connection, Execute returns through Error before any connection
            // is attempted.
            if (info == null)
                return Error("Connection name not specified");
            // Locking the shared connection object keeps other code that locks the same object
            // from using its client during this connect and transfer.
            lock (info)
            {
                info.Connect(loggingEnabled, this);
                // The preprocessed paths are kept in locals, so a later SaveToXml or CopyFrom sees
                // what the user typed, not the resolved paths.
                var remotePath = FileSystemHelpers.PreprocessLocalFileLocation(this.RunningBuild, remoteFile);
                var localPath = FileSystemHelpers.PreprocessLocalFileLocation(this.RunningBuild, localFile);

                Log("Remote file" + remotePath);
                Log("Local  file" + localPath);

                // This relies on the enum's declared order: every mode at or after Overwrite takes
                // this branch and downloads without checking the local file.
                if (overwriteMode >= ExistingFileHandlingMode.Overwrite)
                {
                    long returnCode = info.ftpClient.GetFile(remotePath, localPath);
                }
                else if (overwriteMode == ExistingFileHandlingMode.Skip)
                {
                    // Skip mode downloads only when nothing exists at localPath; otherwise it
                    // makes no transfer and still reaches return true.
                    if (!FileSystemHelpers.LocalFileExists(localPath))
                    {
                        long returnCode = info.ftpClient.GetFile(remotePath, localPath);
                    }
                }
                else if (overwriteMode == ExistingFileHandlingMode.Fail)
                {
                    // In Fail mode an existing local file makes Execute return false directly,
                    // without going through Error.
                    if (FileSystemHelpers.LocalFileExists(localPath))
                        return false;
                    long returnCode = info.ftpClient.GetFile(remotePath, localPath);
                }
            }
            // The skip-mode case with an existing file also ends here as success.
            return true;
        }
    }
}
