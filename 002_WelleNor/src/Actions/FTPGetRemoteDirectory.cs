using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
	///<summary>
	///<para>Reads the current remote directory of an FTP connection.</para>
    ///<para>This Action can be used with any platform that WelleNor can run on.</para>
	///</summary>
	public sealed class FTPGetRemoteDirectory : Action
	{
		#region FTPGetRemoteDirectory Internals

		/// <summary>
		/// Connection settings get stored in an associated Action of type FTPDefineConnection.
		/// This member stores the ID of the FTPDefineConnection task object that is associated
		/// with this task, with respect to all the connection-specific information needed
		/// to connect to the remote host.
		/// </summary>
		internal string ftpConnectionId;
		/// <summary>
		/// Stores the remote directory that was read from the connection.
		/// </summary>
		private string remoteDir;
		/// <summary>
		/// Stores whether logging is enabled on the associated <see cref="FTPDefineConnection"/> for this task.
		/// </summary>
		internal bool loggingEnabled = true;

		/// <summary>
		/// Returns the descriptive text of this Action.
		/// </summary>
		/// <returns></returns>
		internal override string GetDisplayName() { return Resources._HelpDescription.Element_FtpGetRemoteDirectory; }

		/// <summary>
		/// Returns the category of this Action.
		/// </summary>
		/// <returns></returns>
		internal override string GetCategory()
		{
			return Resources.HelpKey_GetRemoteDirectory;
		}

		/// <summary>
		/// Return the 16x16 Element image for this Action/Element type.
		/// </summary>
		/// <returns></returns>
		internal override System.Drawing.Image GetIcon() { return Resources.ftpGetRemoteDirectoryMonitor16; }

		/// <summary>
		/// Make this action a clone of another action.
		/// </summary>
		/// <param name="source"></param>
		internal override void CopyFrom(Action source)
		{
			base.CopyFrom(source);
			FTPGetRemoteDirectory getRemoteDirectory = source as FTPGetRemoteDirectory;
			ftpConnectionId = getRemoteDirectory.ftpConnectionId;
			loggingEnabled = getRemoteDirectory.loggingEnabled;
		}
		#endregion FTPGetRemoteDirectory Internals

		/// <summary>
		///<para>Create a new FtpGetRemoteDirectory Action.</para>
		///<para>This Action can be used with any platform that WelleNor can run on.</para>
		/// </summary>
		public FTPGetRemoteDirectory() : base() { }

		/// <summary>
		/// Add the appropriate property pages for this Action.
		/// </summary>
		/// <param name="pages"></param>
		/// <param name="pageIndex"></param>
		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int pageIndex)
		{
			base.AddSettingsPages(pages, ref pageIndex);
			pages.Add(new FtpGetRemoteDirectoryPanel());
		}

		#region Element Identity Functions

		/// <summary>
		/// Find the detail message associated with this Element.  Should indicate enough to distinguish
		/// this action from other actions of the same type.
		/// </summary>
		/// <returns></returns>
		internal override string GetDescription()
		{
			string ftpGetString = Resources.Action_Generic_GetFtpDirectoryPresent;
			return string.Format(ftpGetString, FormatHelper.GetSetting(ftpConnectionId));
		}

		#endregion Element Identity Functions

		/// <summary>
		/// The current remote directory read from the FTP connection.
		/// </summary>
		[Help]
		public string RemoteDir	
		{
			get { return remoteDir; }
			internal set { remoteDir = value; }
		}

		///<summary>
		/// The ID of the FTP connection that this Action uses.  
		/// This ID is the name of the tag attribute of the FtpDefineConnection task, for the FTP connection that is the Action's data source.
		/// This value is automatically assigned by the Tasks UI in the Designer.
		///</summary>
		public string FtpConnectionID
		{
			get { return ftpConnectionId; }
			set { ftpConnectionId = value; }
		}

	    /// <summary>
	    /// Turns logging for the underlying Rebex FTP client on and off.
	    /// </summary>
	    public bool LoggingEnabled
	    {
	        get { return loggingEnabled; }
	        set { loggingEnabled = value; }
	    }

	    #region Persister functions
		/// <summary>
		/// Loads values from an XmlNode
		/// </summary>
		/// <param name="actionNode"></param>
		internal override void LoadFromXml(XmlNode actionNode)
		{
			base.LoadFromXml(actionNode);

			ftpConnectionId =	CommonHelpers.GetAttribute(	actionNode,	ftpConnectionId,	StringTable.ReadString(67379));
            loggingEnabled = CommonHelpers.GetAttribute(actionNode, loggingEnabled, Resources._Attribute_Logging); 
		}
		/// <summary>
		/// Adds any attributes and values to the XmlNode.
		/// </summary>
		/// <param name="actionNode"></param>
		internal override void SaveToXml(XmlNode actionNode)
		{
			base.SaveToXml(actionNode);

            CommonHelpers.SetAttribute(	actionNode, ftpConnectionId,	StringTable.ReadString(67379));
            CommonHelpers.SetAttribute(actionNode, loggingEnabled, Resources._Attribute_Logging);
		}
		#endregion Persister functions

		internal override bool Execute()
		{
			// A missing connection is reported as a failure, not thrown, so the build sees a
			// normal task failure.
			FTPDefineConnection ftpDefineConnection = RunningBuild.Find<FTPDefineConnection>(ftpConnectionId);
			if (null == ftpDefineConnection)
			{
				return Error(Resources.Action_FtpRemote_NullFtpDefineConnection);
			}
			// Monitor.Enter with a ref flag sets releaseLockOnFtpObject only once the lock is
			// really taken. The finally block therefore never exits a monitor it does not hold,
			// even if Enter is interrupted.
			bool releaseLockOnFtpObject = false;
			FTPDefineConnection lockedFtpObject = null;

			try
			{
                // The lock is held on the shared FTPDefineConnection, so other actions that lock
                // the same object cannot use its client between Connect and the directory read.
                Monitor.Enter(lockedFtpObject = ftpDefineConnection, ref releaseLockOnFtpObject);
				// Connect runs on every Execute while the lock is held. The loggingEnabled flag is
				// passed on so this action controls the client logging.
				ftpDefineConnection.Connect(loggingEnabled, this);
				// RemoteDir keeps the last value read. Exceptions from Connect or the read
				// propagate to the caller after the lock is released.
				RemoteDir = ftpDefineConnection.ftpClient.GetCurrentDirectory();
				Log(string.Format(Resources.Action_GetFtpRemoteDirectory_GetDirectory, RemoteDir), LogMessageType.Detail);

			}
			finally
			{
				if(releaseLockOnFtpObject)
				{
					// The lock is released on the same reference it was taken on, held in
					// lockedFtpObject.
					Monitor.Exit(lockedFtpObject);
				}
			}
			return true;
		}

	}
}
