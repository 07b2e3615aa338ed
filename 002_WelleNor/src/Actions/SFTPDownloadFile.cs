/*
 * A build action that copies one remote file over a named SFTP/SCP connection to a local path. Its
 * settings are the connection id, both paths, a logging flag and an existing-file mode. They sit
 * in internal fields behind public properties, are copied by CopyFrom and round-trip through XML
 * attributes in LoadFromXml and SaveToXml. At run time Execute finds the connection in the running
 * build, expands variables in both paths, logs them and downloads according to the existing-file
 * mode.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.Drawing;
using WelleNor.Properties;
using Rebex.Net;
using System.IO;

namespace WelleNor.Actions
{
    public sealed class SFTPDownloadFile : Action
    {
        public SFTPDownloadFile()
        {
        }

        internal override String GetDisplayName()
        {
            return "Download File";
        }
        internal override String GetTooltip()
        {
            return "Securely download a file from an SFTP/SCP computer";
        }
        internal override String GetDescription()
        {
            string format = @"Securely download the remote file ({0}) to {1}";
            return String.Format(format, FormatHelper.GetSetting(sftpConnectionId), remoteFile);
        }
        internal override Image GetIcon()
        {
            return Resources.download_ftp_1_;
        }




        /// <summary>
        /// Copies the base settings first, then the five fields specific to this action from the
        /// source action.
        /// </summary>
        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);

            SFTPDownloadFile src = source as SFTPDownloadFile;

            localFile = src.localFile;
            remoteFile = src.remoteFile;
            sftpConnectionId = src.sftpConnectionId;

            loggingEnabled = src.loggingEnabled;
            overwriteMode = src.overwriteMode;
        }




        internal override void LoadFromXml(XmlNode element)
        {
            base.LoadFromXml(element);

            // The attribute names read here must match those written in SaveToXml, or a saved
            // action reloads without its settings.
            sftpConnectionId = CommonHelpers.GetAttribute(element, sftpConnectionId, "SftpConnectionID");
            localFile = CommonHelpers.GetAttribute(element, localFile, "LocalFile");
            remoteFile = CommonHelpers.GetAttribute(element, remoteFile, "RemoteFile");

            loggingEnabled = CommonHelpers.GetAttribute(element, loggingEnabled, "LoggingEnabled");
            overwriteMode = CommonHelpers.GetAttribute<ExistingFileHandlingMode>(element, overwriteMode, "OverwriteMode");
        }
        internal override void SaveToXml(XmlNode element)
        {
            base.SaveToXml(element);

            CommonHelpers.SetAttribute(element, sftpConnectionId, "SftpConnectionID");
            CommonHelpers.SetAttribute(element, localFile, "LocalFile");
            CommonHelpers.SetAttribute(element, remoteFile, "RemoteFile");

            CommonHelpers.SetAttribute(element, loggingEnabled, "LoggingEnabled");
            CommonHelpers.SetAttribute<ExistingFileHandlingMode>(element, overwriteMode, "OverwriteMode");
        }


        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
        {
            base.AddSettingsPages(pages, ref index);
            // Adds this action's own settings page after the pages added by the base class; index
            // is not changed here.
            pages.Add(new SftpDownloadSettingsControl());
        }


        /// <summary>
        /// The two paths may hold variables, which are expanded only in Execute. sftpConnectionId
        /// names an SFTPDefineConnection looked up in the running build.
        /// </summary>
        internal String localFile, remoteFile, sftpConnectionId;
        /// <summary>
        /// These defaults apply to a new action: logging is on and an existing local file is
        /// overwritten.
        /// </summary>
        internal bool loggingEnabled = true;
        internal ExistingFileHandlingMode overwriteMode = ExistingFileHandlingMode.Overwrite;


        public String SftpConnectionID
        {
            get
            {
                return sftpConnectionId;
            }
            set
            {
                sftpConnectionId = value;
            }
        }

        public bool LoggingEnabled
        {
            get
            {
                return loggingEnabled;
            }
            set
            {
                loggingEnabled = value;
            }
        }

        public String LocalFile
        {
            get
            {
                return localFile;
            }
            set
            {
                localFile = value;
            }
        }

        public String RemoteFile
        {
            get
            {
                return remoteFile;
            }
            set
            {
                remoteFile = value;
            }
        }

        public ExistingFileHandlingMode OverwriteMode
        {
            get
            {
                return overwriteMode;
            }
            set
            {
                overwriteMode = value;
            }
        }


        /// <summary>
        /// Returns true when the step completes, including when Skip mode leaves an existing local
        /// file in place. Returns the result of Error when the connection id does not resolve.
        /// </summary>
        override internal bool Execute()
        {
            SFTPDefineConnection connection = RunningBuild.Find<SFTPDefineConnection>(sftpConnectionId);
            if (connection == null)
                return Error("The SFTP/SCP connection does not exist.");

            // The connection object is shared by every action that names it, so locking it
            // serializes those actions and keeps the callback set below in place for this
            // transfer.
            lock (connection)
            {
                // Hands the logging flag and this action to the connection before any transfer
                // starts.
                connection.SetCallback(loggingEnabled, this, true);

                // Both paths are expanded into locals, so the stored fields keep their variables.
                String remotePath = VariableExpander.Apply(ActionBuildManagerGetter.Invoke(this), remoteFile);
                String localPath = VariableExpander.Apply(ActionBuildManagerGetter.Invoke(this), localFile);

                ActionLogWriter.Invoke(this, SingletonHolder0842.Invoke(StringTable.ReadString(93613), remotePath));

                ActionLogWriter.Invoke(this, SingletonHolder0842.Invoke(StringTable.ReadString(93640), localPath));

                // Every mode at or above Overwrite in the enum's order downloads with no check and
                // replaces any local file. Only Skip and Fail look at the local path first.
                if (overwriteMode >= ExistingFileHandlingMode.Overwrite)
                {
                    Int64 filesize = connection.sftpClient.GetFile(remotePath, localPath);
                }
                else if (overwriteMode == ExistingFileHandlingMode.Skip)
                {
                    // Skip downloads only when nothing exists at localPath. An existing file is
                    // left untouched and the step still succeeds.
                    if (!File.Exists(localPath))
                    {
                        Int64 filesize = connection.sftpClient.GetFile(remotePath, localPath);
                    }
                }
                else if (overwriteMode == ExistingFileHandlingMode.Fail)
                {
                    bool client_exists;
                    // The check happens inside the lock, before GetFile, so a file created at
                    // localPath after this point is not detected.
                    client_exists = File.Exists(localPath);
                    if (client_exists)
                    {
                        // In Fail mode an existing local file makes the step fail with no
                        // error message and no download.
                        return false;
                    }
                    Int64 filesize = connection.sftpClient.GetFile(remotePath, localPath);
                }
            }
            return true;
        }
    }
}
