/*
 * Defines a build action that keeps an FTP connection alive. At run time it looks up the
 * connection by its stored ID in the running build, locks that connection object, connects it and
 * sends a keep-alive through its client. The connection ID and the logging switch are copied
 * between instances, written to and read from the XML attributes "ftpConnectionID" and
 * "enableLogging", and edited on one extra settings page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class FTPKeepAlive : Action
    {
        /// <summary>
        /// ID of an FTPDefineConnection action in the same build; Execute fails with an error when
        /// RunningBuild.Find returns nothing for it.
        /// </summary>
        internal string ftpConnectionId;
        internal bool loggingEnabled = true;

        public FTPKeepAlive()
            : base()
        {

        }

        internal override string GetCategory()
        {
            return ActionCategory.FtpOperations;
        }

        internal override string GetDisplayName()
        {
            return "FTPKeepAlive";
        }

        internal override string GetDescription()
        {
            // Shows the stored ID as passed through FormatHelper.GetSetting, not the connection it
            // resolves to.
            return String.Format("KeepAlive FTP \"{0}\"", FormatHelper.GetSetting(ftpConnectionId));
        }

        internal override Image GetIcon()
        {
            return Properties.Resources.pinginglistx16;
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);

            FTPKeepAlive setAction = action as FTPKeepAlive;

            this.ftpConnectionId = setAction.ftpConnectionId;
            this.loggingEnabled = setAction.loggingEnabled;
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            // These reads use the same attribute names that SaveToXml writes, so a saved action
            // reloads with its ID and logging switch.
            ftpConnectionId = CommonHelpers.GetAttribute(node, ftpConnectionId, "ftpConnectionID");
            loggingEnabled = CommonHelpers.GetAttribute(node, loggingEnabled, "enableLogging");
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            // attributes:

            XmlAttribute attribute;

            attribute = CommonHelpers.SetAttribute(node, ftpConnectionId, "ftpConnectionID");
            attribute = CommonHelpers.SetAttribute(node, this.loggingEnabled, "enableLogging");
        }

        internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> settingsPages, ref int currId)
        {
            base.AddSettingsPages(settingsPages, ref currId);

            settingsPages.Add(new FtpKeepAliveSettingsPanel());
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

        internal override bool Execute()
        {
            FTPDefineConnection fconn = RunningBuild.Find<FTPDefineConnection>(this.ftpConnectionId);

            if (fconn == null)
                return Error("FtpConnectionID doesn't reference previously defined FTP connection!");

            // Monitor.Enter sets lockTaken only once the lock is held, so the finally block never
            // exits a monitor that was not entered.
            bool lockTaken = false;

            FTPDefineConnection mf = null;

            try
            {
                // mf keeps the exact object that was entered, so Exit releases that same object,
                // and other code locking this connection instance waits until the keep-alive
                // finishes.
                System.Threading.Monitor.Enter(mf = fconn, ref lockTaken);

                fconn.Connect(loggingEnabled, this);

                fconn.ftpClient.KeepAlive();

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(mf);
            }

            return true;
        }
    }
}
