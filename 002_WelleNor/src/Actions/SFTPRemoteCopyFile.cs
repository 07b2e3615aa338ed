using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Drawing;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// copies a remote file to a new path on the server over an sftp connection.
    /// </summary>
    public sealed class SFTPRemoteCopyFile : Action
    {
        #region Data Fields

        /// <summary>
        /// the id of the sftp connection
        /// </summary>
        internal string sftpConnectionId = null;

        /// <summary>
        /// the source path.
        /// </summary>
        internal string oldFilePath = null;

        /// <summary>
        /// the destination path.
        /// </summary>
        internal string newFilePath = null;

        /// <summary>
        /// whether the connection logs its output.
        /// </summary>
        internal bool loggingEnabled = true;

        #endregion

        #region Constructor

        /// <summary>
        /// basic constructor.
        /// </summary>
        public SFTPRemoteCopyFile() { }

        #endregion

        #region Properties

        /// <summary>
        /// returns the string to display in the ui size.
        /// </summary>
        internal override string GetDisplayName()
        {
            return "SCP Download File";
        }

        /// <summary>
        /// gets the action name in the treeview.
        /// </summary>
        /// <returns>the action type name.</returns>
        internal override string GetActionTypeName()
        {
            return "SCP Download File";
        }

        /// <summary>
        /// gets the string caption to display in the treenode.
        /// </summary>
        /// <returns>the item caption for the treenode</returns>
        internal override string GetDescription()
        {
            // VariableContents is called on the connection id, so a null id here fails when the
            // caption is built.
            return string.Format("{0}, {1}, {2}", RunningBuild.ExpandVariables(sftpConnectionId), oldFilePath, newFilePath);
        }


        /// <summary>
        /// gets the image to display in the tree and wherever else
        /// </summary>
        internal override Image GetIcon()
        {
            return FTPIcons.set_ssh_download;
        }

        /// <summary>
        /// gets or sets the id of the sftp connection
        /// </summary>
        public string SftpConnectionID
        {
            get { return sftpConnectionId; }
            set { sftpConnectionId = value; }
        }

        /// <summary>
        /// gets or sets whether the connection logs its output
        /// </summary>
        public bool LoggingEnabled
        {
            get { return loggingEnabled; }
            set { loggingEnabled = value; }
        }

        /// <summary>
        /// gets or sets the source path
        /// </summary>
        public string OldFilePath
        {
            get { return oldFilePath; }
            set { oldFilePath = value; }
        }

        /// <summary>
        /// gets or sets the destination path
        /// </summary>
        public string NewFilePath
        {
            get { return newFilePath; }
            set { newFilePath = value; }
        }

        #endregion
        #region Execution

        /// <summary>
        /// creates the settings edit page
        /// </summary>
        internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> actionPages, ref int startPageIndex)
        {
            base.AddSettingsPages(actionPages, ref startPageIndex);
            actionPages.Add(new SFTPRemoteCopyFileSettingsControl());
        }

        #endregion

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);

            // Assumes the source is the same action type; any other type leaves act null and the
            // first field read throws.
            SFTPRemoteCopyFile act = source as SFTPRemoteCopyFile;

            this.sftpConnectionId = act.sftpConnectionId;
            this.oldFilePath = act.oldFilePath;
            this.loggingEnabled = act.loggingEnabled;
            this.newFilePath = act.newFilePath;
        }

        internal override void LoadFromXml(XmlNode doc)
        {
            base.LoadFromXml(doc);

            // The connection id is stored under the attribute name "sshConnectionID", so existing
            // scripts keep loading; renaming the key would drop the connection from saved files.
            this.sftpConnectionId = CommonHelpers.GetAttribute(doc, this.sftpConnectionId, "sshConnectionID");
            this.oldFilePath = CommonHelpers.GetAttribute(doc, this.oldFilePath, "oldFilePath");
            this.loggingEnabled = CommonHelpers.GetAttribute(doc, this.loggingEnabled, "enableLogging");
            this.newFilePath = CommonHelpers.GetAttribute(doc, this.newFilePath, "newFilePath");
        }

        internal override void SaveToXml(XmlNode doc)
        {
            base.SaveToXml(doc);

            CommonHelpers.SetAttribute(doc, this.sftpConnectionId, "sshConnectionID");
            CommonHelpers.SetAttribute(doc, this.oldFilePath, "oldFilePath");
            CommonHelpers.SetAttribute(doc, this.loggingEnabled, "enableLogging");
            CommonHelpers.SetAttribute(doc, this.newFilePath, "newFilePath");
        }

        internal override bool Execute()
        {
            SFTPDefineConnection conn = RunningBuild.Find<SFTPDefineConnection>(this.sftpConnectionId);

            // The id may be null or refer to an action removed from the script; either way the
            // lookup gives null and the action fails without touching the server.
            if (conn == null)
                return Error("No connection specified, or connection could not be located in this build script.");

            bool autoConnect = false;
            SFTPDefineConnection connection = null;
            try
            {
                connection = conn;
                // When the connection is not already open this connects it and sets autoConnect,
                // and the finally block then disconnects only a connection opened here.
                connection.Connect(out autoConnect);

                // Routes the connection's output through this action's log, honouring the logging
                // flag, before any command is sent.
                connection.SetCallback(this.loggingEnabled, this, true);

                // The resolved paths are kept in locals, so the fields keep their variables and a
                // later run or save uses the original text.
                string expandedNewPath = RunningBuild.ExpandVariables(this.newFilePath);
                string expandedOldPath = RunningBuild.ExpandVariables(this.oldFilePath);

                Log(String.Format("Source file path: {0}", expandedOldPath));
                Log(String.Format("Destination file path: {0}", expandedNewPath));

                // Runs a server-side command built from a string table entry, so the copy happens
                // on the remote host and no file data passes through this machine; the returned
                // output is not checked, so a failed remote copy still returns true.
                string output = conn.sftpClient.RunCommand(String.Format(StringTable.ReadString(93861), expandedOldPath, expandedNewPath));

                return true;
            }
            finally
            {
                if (autoConnect)
                    connection.Disconnect();
            }
        }
    }

}
