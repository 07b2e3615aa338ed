/*
 * Action that ends an FTP connection defined elsewhere in the build and looked up by key. The key
 * lives in ftpConnectionId, is stored under the "userFTPKey" attribute, and CopyFrom carries it
 * over. Execute finds the matching FTPDefineConnection in the running build, holds a lock on that
 * object, and calls Connect and then Disconnect on it. The logging flag reaches the connection
 * only through that Connect call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Xml;
using WelleNor.Properties;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Disconnects from the specified FTP connection.
    /// </summary>
    public sealed class FTPDisconnect : Action
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public FTPDisconnect( )
        {
        }

        #endregion
        #region Internal methods

        internal override string GetTooltip( )
        {
            return "Disconnect" ;
        }

        internal override string GetDisplayName( )
        {
            return "Disconnect from FTP" ;
        }

        internal override string GetDescription( )
        {
            // The description shows the connection key as formatted by FormatHelper.GetSetting.
            return CommonHelpers.Format( "FTP Disconnect: {0}" , FormatHelper.GetSetting( ftpConnectionId ) ) ;
        }

        internal override Image GetIcon( )
        {
            return Resources.connect_no ;
        }

        internal override void CopyFrom( Action old )
        {
            base.CopyFrom( old ) ;
            // The source must be an FTPDisconnect; any other type gives null and the next line
            // throws.
            FTPDisconnect to = old as FTPDisconnect ;
            ftpConnectionId = to.ftpConnectionId ;
        }

        internal override void LoadFromXml( XmlNode parent )
        {
            base.LoadFromXml( parent ) ;
            // The current key is passed as the fallback value for "userFTPKey".
            ftpConnectionId = CommonHelpers.GetAttribute( parent , ftpConnectionId , "userFTPKey" ) ;
        }

        internal override void SaveToXml( XmlNode parent )
        {
            base.SaveToXml( parent ) ;
            XmlAttribute userFTPKeyAtt = CommonHelpers.SetAttribute( parent , ftpConnectionId , "userFTPKey" ) ;
        }

        /// <summary>
        /// The base pages come first, then this action's own page; page is only passed on to the
        /// base.
        /// </summary>
        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> pages, ref int page)
        {
            base.AddSettingsPages(pages, ref page);
            pages.Add(new FtpDisconnectSettings());
        }

        internal override bool Execute( )
        {
            // The lookup uses the stored key; a missing definition ends the action with whatever
            // Error returns.
            FTPDefineConnection defConnect = RunningBuild.Find<FTPDefineConnection>( ftpConnectionId ) ;
            if ( defConnect == null )
                return Error( "FTP disconnect could not find a defined connection" ) ;

            // Locking the connection instance keeps Connect and Disconnect in one block with
            // respect to any other code that locks the same instance.
            lock ( defConnect )
            {
                // Connect gets this action's logging flag and the action itself before Disconnect
                // is called.
                defConnect.Connect( loggingEnabled , this ) ;
                defConnect.Disconnect( ) ;
            }
            // Success is reported once Disconnect returns.
            return true ;
        }
        #endregion
        #region Public properties

        /// <summary>
        /// Key of the FTPDefineConnection to close; it must match the key that RunningBuild.Find
        /// looks up.
        /// </summary>
        internal string ftpConnectionId ;
        /// <summary>
        /// The FTP connection to disconnect (previously defined).
        /// </summary>
        public string FtpConnectionID
        {
            get
            {
                return ftpConnectionId ;
            }
            set
            {
                ftpConnectionId = value ;
            }
        }
        /// <summary>
        /// Defaults to true; the SaveToXml, LoadFromXml and CopyFrom of this class don't handle it,
        /// and Execute passes it to Connect.
        /// </summary>
        internal bool loggingEnabled = true ;
        /// <summary>
        /// Set if logging should be on or off.
        /// </summary>
        public bool LoggingEnabled
        {
            get
            {
                return loggingEnabled ;
            }
            set
            {
                loggingEnabled = value ;
            }
        }
        #endregion
    }
}
