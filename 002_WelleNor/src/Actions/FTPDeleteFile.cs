/*
 * Deletes one file on an FTP server through a connection defined by another action and looked up
 * by ID in the running build. Execute locks that connection object, connects it, resolves the
 * remote path against the server's current directory, logs the result and deletes it. A server
 * reply in group 5 fails the action only when FailIfDoesNotExist is set, and any other FTP error
 * propagates. The other members carry the four settings through copying, XML persistence, the
 * description and the settings page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using WelleNor;
using System.Windows.Forms;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using Rebex.Net;
using System.Runtime.CompilerServices;

namespace WelleNor.Actions {
	public sealed class FTPDeleteFile : Action {
		#region implementation

        internal string FtpConnectionIdValue;
        internal string RemoteFilePathValue;
        internal bool FailIfMissingValue;
        /// <summary>
        /// Logging starts on for a new action; LoadFromXml and CopyFrom replace this value.
        /// </summary>
        internal bool LoggingEnabledValue = true;
	
		public FTPDeleteFile () : base () {}

		internal override string GetCategory () {
			return StringTable.ReadString (20406);
		}

		internal override string GetDisplayName () {
			return StringTable.ReadString (109866);
		}
		
		internal override string GetDescription () {
			return CommonHelpers.Format (StringTable.ReadString (65981), new object[] {
					FormatHelper.GetSetting(FtpConnectionIdValue),
					RemoteFilePathValue });
		}

		internal override Image GetIcon () {
			return Icons4.ftp_delete_file;
		}
	
		/// <summary>
		/// Copies all four settings field by field; a new setting has to be added here and in both
		/// XML methods to survive duplication and saving.
		/// </summary>
		internal override void CopyFrom (Action source) {
			base.CopyFrom (source);
			FTPDeleteFile fda = source as FTPDeleteFile;
			FtpConnectionIdValue = fda.FtpConnectionIdValue;
			RemoteFilePathValue = fda.RemoteFilePathValue;
			LoggingEnabledValue = fda.LoggingEnabledValue;
            FailIfMissingValue = fda.FailIfMissingValue;
		}

		/// <summary>
		/// Each field's current value is passed with the attribute name, and the names must match
		/// those written by SaveToXml exactly.
		/// </summary>
		internal override void LoadFromXml (XmlNode node) {
			base.LoadFromXml (node);
			FtpConnectionIdValue = CommonHelpers.GetAttribute (node, FtpConnectionIdValue, "ftpConnectionId");
			RemoteFilePathValue = CommonHelpers.GetAttribute (node, RemoteFilePathValue, "remoteFile");
			LoggingEnabledValue = CommonHelpers.GetAttribute (node, LoggingEnabledValue, "loggingEnabled");
            FailIfMissingValue = CommonHelpers.GetAttribute(node, FailIfMissingValue, "failIfDoesNotExist");
		}

		internal override void SaveToXml (XmlNode node) {
			base.SaveToXml (node);
			XmlAttribute attribute;
			attribute = CommonHelpers.SetAttribute (node, FtpConnectionIdValue, "ftpConnectionId");
			attribute = CommonHelpers.SetAttribute (node, RemoteFilePathValue, "remoteFile");
			attribute = CommonHelpers.SetAttribute (node, LoggingEnabledValue, "loggingEnabled");
            attribute = CommonHelpers.SetAttribute(node, FailIfMissingValue, "failIfDoesNotExist");
		}

		internal override void AddSettingsPages (List<IActionSettingsPage> pages, ref int activePageIndex) {
			base.AddSettingsPages (pages, ref activePageIndex);
			pages.Add (new FtpDeleteFileSettingsUI ());
		}

		public string FtpConnectionID {
			get { return FtpConnectionIdValue; }
			set { FtpConnectionIdValue = value; }
		}

		public bool LoggingEnabled {
			get { return LoggingEnabledValue; }
			set { LoggingEnabledValue = value; }
		}

		public string RemoteFile {
			get { return RemoteFilePathValue; }
			set { RemoteFilePathValue = value; }
		}

        public bool FailIfDoesNotExist
        {
            get { return FailIfMissingValue; }
            set { FailIfMissingValue = value; }
        }

        internal override bool Execute()
        {
            FTPDefineConnection ConnectionReference;
            // The ID refers to a connection defined elsewhere in the same build; if none matches,
            // the action ends through Error instead of throwing.
            ConnectionReference = RunningBuild.Find<FTPDefineConnection>(FtpConnectionIdValue);
            if (ConnectionReference == null)
                return Error(StringTable.ReadString(67410));

            // Actions that lock the same connection object are serialized, so the current
            // directory cannot change between connecting, resolving the path and deleting.
            lock (ConnectionReference)
            {
                // Open the connection if not already open
                ConnectionReference.Connect(LoggingEnabledValue, this);
                // Resolves the path against the current working directory into a local, so the
                // resolved path is what gets logged and deleted.
                string ResolvedRemoteFilePath = CommonHelpers.SolidPathName(ConnectionReference.ftpClient.GetCurrentDirectory(), RemoteFilePathValue);
                Log(string.Format(StringTable.ReadString(109897), ResolvedRemoteFilePath));

                // FTP - Delete file
                try
                {
                    ConnectionReference.ftpClient.DeleteFile(ResolvedRemoteFilePath);
                }
                catch (Rebex.Net.FtpException e)
                {
                    // Ftp reply group 5: 'file not found' or 'unable to delete'
                    if (e.Response.Group != 5)
                        throw;
                    // For example, a 550 reply is in group 5: with FailIfDoesNotExist set the
                    // action returns false without logging anything further, and without it the
                    // catch block ends and the action still returns true.
                    if (FailIfMissingValue)
                        return (false);
                    // Ignore not-found error when file not required to exist
                }
            }

            return (true);
        }
	}
		#endregion // implemetation
}
