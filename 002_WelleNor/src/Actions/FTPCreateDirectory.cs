using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Drawing;

using Rebex.Net;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Creates a new directory on a FTP Server.
    /// </summary>
    public sealed class FTPCreateDirectory : Action
    {
        #region Private Variables

        /// <summary>
        /// Identifier of a saved connection, looked up by RunningBuild when the step runs.
        /// </summary>
        internal string ftpConnectionId;
        internal string remoteDirectory;
        /// <summary>
        /// Logging is on by default and stays on when a loaded node has no LoggingEnabled
        /// attribute.
        /// </summary>
        internal bool loggingEnabled = true;

        #endregion

        #region Abstract Functions

        /// <summary>
        /// Gets a value indicating the group to which this function belongs to.
        /// </summary>
        /// <returns></returns>
        internal override string GetCategory()
        {
            return "FTP (Networking)";
        }

        /// <summary>
        /// Gets a value indicating the name of the function.
        /// </summary>
        /// <returns></returns>
        internal override string GetDisplayName()
        {
            return "FTP Create Directory";
        }

        /// <summary>
        /// Gets the represented summary of the action using the current values.
        /// </summary>
        /// <returns></returns>
        internal override string GetDescription()
        {
            return string.Format("Create '{0}' on '{1}' remote directory.", FormatHelper.GetSetting(ftpConnectionId), remoteDirectory);
        }

        /// <summary>
        /// Gets the individual function image.
        /// </summary>
        /// <returns></returns>
        internal override Image GetIcon() { return Properties.Resources.action_ftpcreatedirectory_32px; }

        /// <summary>
        /// Copies the settings of another action onto this action instance.
        /// </summary>
        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);

            // Include the different settings to override this instance with.
            FTPCreateDirectory temp = action as FTPCreateDirectory;
            this.ftpConnectionId = temp.ftpConnectionId;
            this.remoteDirectory = temp.remoteDirectory;
            this.loggingEnabled = temp.loggingEnabled;
        }

        /// <summary>
        /// Loads the current function settings from an XML node.
        /// </summary>
        /// <param name="node">The input node to use when loading settings.</param>
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            // Include this function's different settings.
            this.ftpConnectionId = CommonHelpers.GetAttribute(node, this.ftpConnectionId, "FtpConnectionID");
            this.remoteDirectory = CommonHelpers.GetAttribute(node, this.remoteDirectory, "RemoteDirectory");
            // Each read passes the current field as fallback, so missing attributes keep the
            // defaults; the attribute names must match those in SaveToXml.
            this.loggingEnabled = CommonHelpers.GetAttribute(node, this.loggingEnabled, "LoggingEnabled");
        }

        /// <summary>
        /// Saves the current function settings to an XML node.
        /// </summary>
        /// <param name="node">The input node to use when storing settings.</param>
        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            // Include this function's different settings.
            XmlAttribute attr;

            attr = CommonHelpers.SetAttribute(node, this.ftpConnectionId, "FtpConnectionID");
            attr = CommonHelpers.SetAttribute(node, this.remoteDirectory, "RemoteDirectory");
            attr = CommonHelpers.SetAttribute(node, this.loggingEnabled, "LoggingEnabled");
        }

        /// <summary>
        /// Adds the settings pages for this action.
        /// </summary>
        /// <param name="pageList"></param>
        internal override void AddSettingsPages(List<IActionSettingsPage> pageList, ref int count)
        {
            base.AddSettingsPages(pageList, ref count);
            pageList.Add(new FtpCreateDirectoryPanel());
        }

        #endregion
        #region Public Function

        /// <summary>
        /// The FTP connection ID.
        /// </summary>
        public string FtpConnectionID
        {
            get { return ftpConnectionId; }
            set { ftpConnectionId = value; }
        }

        /// <summary>
        /// Whether to enable logging.
        /// </summary>
        public bool LoggingEnabled
        {
            get { return loggingEnabled; }
            set { loggingEnabled = value; }
        }

        /// <summary>
        /// The Remote Directory.
        /// </summary>
        public string RemoteDirectory
        {
            get { return remoteDirectory; }
            set { remoteDirectory = value; }
        }

        /// <summary>
        /// Runs the action.
        /// </summary>
        internal override bool Execute()
        {
            // The connection is resolved on every run, so a connection deleted or renamed after
            // the step was set up is caught here instead of failing inside the FTP client.
            FTPDefineConnection ftpConnection = RunningBuild.Find<FTPDefineConnection>(ftpConnectionId);

            #region Check For Errors

            if (ftpConnection == null)
            {
                return Error(StringTable.ReadString(67410));
            }

            #endregion

            // The lock keeps steps that share one saved connection from using its client at the
            // same time; connecting and creating the directory must both happen while it is held.
            lock (ftpConnection)
            {
                // Connect, enabling or disabling logging.
                ftpConnection.Connect(loggingEnabled, this);

                // Expand variables.
                string expandedDirectory = RunningBuild.ExpandVariables(remoteDirectory);

                // Write to the log the current status.
                Log(string.Format(StringTable.ReadString(114760), expandedDirectory));

                // Create the directory.
                FTPHelpers.CreateDirectories(ftpConnection.ftpClient, expandedDirectory);
            }

            return true;
        }

        #endregion
    }
}
