/*
 * Renames one remote file over SFTP, using the client held by an SFTPDefineConnection action that
 * Execute finds in the running build by ConnectionId. It holds the connection object's monitor for
 * the whole operation, so actions sharing that connection don't overlap, configures the connection
 * for this action, expands variables in both paths, logs them and calls Rename on the connection's
 * client. Connection ID, both paths and the logging flag are the settings persisted to XML under
 * the public property names and duplicated by CopyFrom.
 */
using System.Xml;
using System.Threading;
using Rebex.Net;
using System.Drawing;
using System.Collections.Generic;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    public sealed class SFTPRenameFile: Action
    {
        #region Properties

        internal string ConnectionId;
        /// <summary>
        /// Name of stored SFTP connection ID
        /// </summary>
        public string SftpConnectionID
        {
            get { return ConnectionId; }
            set { ConnectionId = value; }
        }


        /// <summary>
        /// Passed to the connection's SetCallback in Execute; saved under "LoggingEnabled".
        /// </summary>
        internal bool Logging = true;
        /// <summary>
        /// If true activity will be logged to log file
        /// </summary>
        public bool LoggingEnabled
        {
            get { return Logging; }
            set { Logging = value; }
        }

        internal string OldPath;
        /// <summary>
        /// Relative path of file to rename
        /// </summary>
        public string OldFilePath
        {
            get { return OldPath; }
            set { OldPath = value; }
        }

        internal string NewPath;
        /// <summary>
        /// New name of file
        /// </summary>
        public string NewFilePath
        {
            get { return NewPath; }
            set { NewPath = value; }
        }
        #endregion

        #region Constructors
        public SFTPRenameFile()
        {
        }
        #endregion

        #region Overrides
        internal override string GetDisplayName()
        {
            return "microsoft-sqlserver-database-samples-dbengine-userinstance";
        }
        #endregion

        #region Overrides
        internal override string GetCategory()
        {
            return "WelleNor_SFTP";
        }
        #endregion

        #region Overrides
        internal override string GetDescription()
        {
            // E.g. OldPath "in/a.txt" and NewPath "in/b.txt" give the text from
            // FormatHelper.GetSetting for the ID followed by "in/a.txt -> in/b.txt"; paths are
            // shown unexpanded.
            return string.Format("{0} {1} -> {2}", FormatHelper.GetSetting(ConnectionId), OldPath, NewPath);
        }
        #endregion

        #region Overrides
        internal override Image GetIcon()
        {
            return Resources.SftpRenameIcon;
        }
        #endregion

        #region Overrides
        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);
            SFTPRenameFile source = action as SFTPRenameFile;
            // Copies only settings.
            ConnectionId = source.ConnectionId;
            OldPath = source.OldPath;
            Logging = source.Logging;
            NewPath = source.NewPath;
        }
        #endregion

        #region Overrides
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            // Attribute names match those written by SaveToXml; the current field value goes in
            // with each.
            ConnectionId = CommonHelpers.GetAttribute(node, ConnectionId, "SftpConnectionID");
            OldPath = CommonHelpers.GetAttribute(node, OldPath, "OldFilePath");
            Logging = CommonHelpers.GetAttribute(node, Logging, "LoggingEnabled");
            NewPath = CommonHelpers.GetAttribute(node, NewPath, "NewFilePath");
        }
        #endregion

        #region Overrides
        internal override void SaveToXml(XmlNode entry)
        {
            base.SaveToXml(entry);
            XmlAttribute connectionAttribute;
            connectionAttribute = CommonHelpers.SetAttribute(entry, ConnectionId, "SftpConnectionID");
            XmlAttribute oldPathAttribute;
            oldPathAttribute = CommonHelpers.SetAttribute(entry, OldPath, "OldFilePath");
            XmlAttribute loggingAttribute;
            loggingAttribute = CommonHelpers.SetAttribute(entry, Logging, "LoggingEnabled");
            XmlAttribute newPathAttribute;
            newPathAttribute = CommonHelpers.SetAttribute(entry, NewPath, "NewFilePath");
        }
        #endregion

        #region Overrides
        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> settingsPages, ref int selectedPage)
        {
            base.AddSettingsPages(settingsPages, ref selectedPage);
            // Appended after the pages added by the base call.
            settingsPages.Add(new SftpRenameFileSettingsUI());
        }
        #endregion

        #region Action Methods
        internal override bool Execute()
        {
            //Get connection
            SFTPDefineConnection connection = RunningBuild.Find<SFTPDefineConnection>(ConnectionId);
            // A null result, for an ID with no matching connection, ends the action before any
            // lock is taken.
            if (connection == null)
            {
                return Error("ID specified does not refer to a valid connection action");
            }

            //Lock connection
            bool bLockTaken = false;
            // bLockTaken turns true only once Monitor.Enter has acquired the lock, and
            // lockedConnection records the object locked, so the finally block releases exactly
            // that object and only if it was really locked.
            SFTPDefineConnection lockedConnection = null;
            try
            {
                // Blocks until no other thread holds this connection's monitor; the assignment
                // inside the call sets lockedConnection to the same object.
                Monitor.Enter(lockedConnection = connection, ref bLockTaken);

                //Call common semantics
                connection.SetCallback(Logging, this, true);

                //Prepare paths
                string expandedNewPath = RunningBuild.ExpandVariables(NewPath);
                // The paths are expanded into locals, so saving after a run writes the variables,
                // not the expanded values.
                string expandedOldPath = RunningBuild.ExpandVariables(OldPath);
                // Logs the expanded paths, so the log shows the actual remote names used.
                Log(string.Format("Renaming {0}", expandedOldPath));
                Log(string.Format("to {0}", expandedNewPath));

                //Call command
                connection.sftpClient.Rename(expandedOldPath, expandedNewPath);
            }
            finally
            {
                //Release lock on connection
                if (bLockTaken)
                {
                    // Runs whether Rename succeeds or throws; an exception still propagates to the
                    // caller after the lock is freed.
                    Monitor.Exit(lockedConnection);
                }
            }

            // Reached only when Rename returns without throwing; there is no catch here.
            return true;
        }
        #endregion
    }
}
