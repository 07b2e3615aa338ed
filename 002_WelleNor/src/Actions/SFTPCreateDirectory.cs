/*
 * Defines an action that creates one directory on a server over SFTP. It uses a connection set up
 * by an SFTPDefineConnection action, which it looks up by id at run time. Four settings fields are
 * exposed as public properties, copied in CopyFrom and stored as XML attributes. Execute connects
 * if needed and expands build variables in the path. An existing directory counts as success or as
 * an error, depending on FailIfDirectoryExists; otherwise the directory is created.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.Runtime.InteropServices;
using System.Drawing;
using Rebex.Net;
using System.Windows.Forms;

namespace WelleNor.Actions
{
    [ComVisible(true)]
    public sealed class SFTPCreateDirectory : Action
    {
        // settings
        internal string sftpConnectionId;
        internal string remoteDirectory;
        internal bool failIfDirectoryExists;
        /// <summary>
        /// Passed to SetCallback in Execute.
        /// </summary>
        internal bool loggingEnabled = true;

        public SFTPCreateDirectory()
        {
        }

        internal override string GetDisplayName()
        {
            return "SFTP Create Directory";
        }

        internal override string GetTooltip()
        {
            return "Create a directory on server using SFTP";
        }

        internal override string GetDescription()
        {
            return string.Format("Sucesfully create directory '{0}' on host '{1}'", FormatHelper.GetSetting((sftpConnectionId)), remoteDirectory);
        }

        internal override Image GetIcon()
        {
            return Resource48.createdir;
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);
            // Expects source to be an SFTPCreateDirectory; the as cast gives null for any other
            // type.
            SFTPCreateDirectory action = source as SFTPCreateDirectory;
            sftpConnectionId = action.sftpConnectionId;
           remoteDirectory = action.remoteDirectory;
           loggingEnabled = action.loggingEnabled;
           failIfDirectoryExists = action.failIfDirectoryExists;
        }

        internal override void LoadFromXml(XmlNode actionNode)
        {
            base.LoadFromXml(actionNode);
            // These attribute names must match SaveToXml. The current field value is passed as the
            // default, so an absent attribute keeps it; for example, LoggingEnabled stays true.
            sftpConnectionId = CommonHelpers.GetAttribute(actionNode, sftpConnectionId, "SFtpConnectionID");
            remoteDirectory = CommonHelpers.GetAttribute(actionNode, remoteDirectory, "RemoteDirectory");
            loggingEnabled = CommonHelpers.GetAttribute(actionNode, loggingEnabled, "LoggingEnabled");
            failIfDirectoryExists = CommonHelpers.GetAttribute(actionNode, failIfDirectoryExists, "FailIfDirectoryExists");
        }

        internal override void SaveToXml(XmlNode actionNode)
        {
            base.SaveToXml(actionNode);
            // These attribute names must stay identical to the ones read in LoadFromXml.
            CommonHelpers.SetAttribute(actionNode, sftpConnectionId, "SFtpConnectionID");
            CommonHelpers.SetAttribute(actionNode, remoteDirectory, "RemoteDirectory");
            CommonHelpers.SetAttribute(actionNode, loggingEnabled, "LoggingEnabled");
            CommonHelpers.SetAttribute(actionNode, failIfDirectoryExists, "FailIfDirectoryExists");
        }


        override internal void AddSettingsPages(List<IActionSettingsPage> coll, ref int defaultTab)
        {
            base.AddSettingsPages(coll, ref defaultTab);
            // Adds this action's own settings page after the pages supplied by the base class.
            coll.Add(new SftpCreateDirectoryPanel());
        }

        public string SFtpConnectionID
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

        public string RemoteDirectory
        {
            get
            {
                return remoteDirectory;
            }
            set
            {
                remoteDirectory = value;
            }
        }

        public bool FailIfDirectoryExists
        {
            get
            {
                return failIfDirectoryExists;
            }
            set
            {
                failIfDirectoryExists = value;
            }
        }

        internal override bool Execute()
        {
            // Finds the connection definition in the running build by the stored id. A missing or
            // unmatched id ends the action with an error before any connection is tried.
            SFTPDefineConnection cp =  RunningBuild.Find<SFTPDefineConnection>(sftpConnectionId);
            if (cp == null)
                return Error("Action can't be used because SFTP information is invalid or not defined");
            bool weConnected = false;
            try
            {
                // The finally block disconnects only when weConnected comes back true here; when
                // it stays false, the connection is left open.
                cp.Connect(out weConnected);
                
                cp.SetCallback(loggingEnabled, this, true);
                // Variables in the setting are expanded at run time, not when it is saved, so the
                // stored text may differ from the path actually used.
                string expandedDirectory = RunningBuild.ExpandVariables(remoteDirectory);
                Log(string.Format("Getting legal remote path {0}", expandedDirectory));
                // By default an existing directory is not an error: the action returns success
                // without creating anything, unless FailIfDirectoryExists is set. Both returns
                // still run the finally block.
                if (cp.sftpClient.DirectoryExists(expandedDirectory))
                {
                    if (failIfDirectoryExists == true)
                        return Error("Remote directory already exists => not created");
                    else
                        return true;
                }
                // Any exception from the create call leaves Execute after the finally block has
                // run.
                cp.sftpClient.CreateDirectory(expandedDirectory);
            }
            finally
            {
                if (weConnected == true)
                    cp.Disconnect();
            }
 
            return true;
        }
    }
}
