/*
 * Defines a build action that closes an SFTP connection set up earlier in the build. At run time
 * it finds that connection's action in the running build by the stored ID. While holding a lock on
 * the connection object, it installs a callback that points back to this action and then
 * disconnects. The ID is read from and written to XML under the sftpConnectionID attribute and is
 * carried over by CopyFrom.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    public sealed class SFTPDisconnect : Action
    {
        public SFTPDisconnect()
        {
        }
        internal override string GetCategory()
        {
            return "Connect";
        }
        internal override string GetDisplayName()
        {
            return "SFTP - Disconnect";
        }
        internal override string GetDescription()
        {
            return string.Format("Disconnect With: {0}", FormatHelper.GetSetting(sftpConnectionId));
        }
        internal override Image GetIcon()
        {
            return Resources._20;
        }
        /// <summary>
        /// ID of the SFTPDefineConnection action to close; Execute looks it up through
        /// RunningBuild.Find.
        /// </summary>
        internal string sftpConnectionId;

        internal override void CopyFrom(Action from)
        {
            base.CopyFrom(from);

            SFTPDisconnect sftpAction = from as SFTPDisconnect;
            sftpConnectionId = sftpAction.sftpConnectionId;
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            // The current value is passed as the fallback, so a missing attribute leaves the ID as
            // it was.
            sftpConnectionId = CommonHelpers.GetAttribute(node, sftpConnectionId, "sftpConnectionID");
        }

        internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> pages, ref int topposition)
        {
            base.AddSettingsPages(pages, ref topposition);
            pages.Add(new SftpDisconnectEditor());
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            CommonHelpers.SetAttribute(node, sftpConnectionId, "sftpConnectionID");
        }

        public string SftpConnectionID
        {
            get { return sftpConnectionId; }
            set { sftpConnectionId = value; }
        }

        /// <summary>
        /// Given as the first argument to SetCallback in Execute; true unless changed through the
        /// property.
        /// </summary>
        internal bool loggingEnabled = true;
        public bool LoggingEnabled
        {
            get { return loggingEnabled; }
            set { loggingEnabled = value; }
        }

        internal override bool Execute()
        {
            // An unknown ID ends the action through Error instead of throwing, and whatever Error
            // returns becomes the action's result.
            var connection = RunningBuild.Find<SFTPDefineConnection>(sftpConnectionId);
            if (connection == null)
            {
                return Error("Could not find SFTPConnectionID");
            }

            // Holding the connection's lock across both calls keeps the callback swap and the
            // disconnect together for any other code that locks the same object.
            lock (connection)
            {
                connection.SetCallback(loggingEnabled, this, false);
                connection.Disconnect();
            }

            return true;
        }
    }
}
