using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using Rebex.Net;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    /// <summary>
    /// Deletes the specified directory
    /// </summary>
    public sealed class FTPDeleteDirectory : Action
    {
        /// <summary>
        /// Key looked up through RunningBuild to find the FTPDefineConnection to use.
        /// </summary>
        internal String connectionKey;

        internal String targetPath;

        internal Boolean loggingOn = true;

        internal Boolean recurseFolders;

        #region Functions

        /// <summary>
        /// Returns the category.
        /// </summary>
        /// <returns></returns>
        internal override string GetCategory()
        {
            return "FTP File Operations";
        }

        /// <summary>
        /// Returns the summary.
        /// </summary>
        /// <returns></returns>
        internal override string GetDisplayName()
        {
            return "Delete Remote Directory";
        }

        /// <summary>
        /// Returns the DisplayText.
        /// </summary>
        /// <returns></returns>
        internal override string GetDescription()
        {
            return String.Format( "FTP: '{0}' Delete: '{1}'", FormatHelper.GetSetting( this.connectionKey ), this.targetPath );
        }

        /// <summary>
        /// Returns the Image.
        /// </summary>
        /// <returns></returns>
        internal override Image GetIcon()
        {
            return Resources.FtpDeleteDirectory;
        }

        /// <summary>
        /// Copies properties of another FTPDeleteDirectory to this one
        /// </summary>
        /// <param name="other">The source FTPDeleteDirectory</param>
        internal override void CopyFrom( Action other )
        {
            base.CopyFrom( other );
            // The cast yields null for any other Action type, and the next line then throws, so
            // callers must pass an FTPDeleteDirectory.
            FTPDeleteDirectory copy = other as FTPDeleteDirectory;
            this.connectionKey = copy.connectionKey;
            this.targetPath = copy.targetPath;
            this.loggingOn = copy.loggingOn;
            this.recurseFolders = copy.recurseFolders;
        }

        /// <summary>
        /// Reads the settings from a XML node.
        /// </summary>
        /// <param name="node">The node.</param>
        internal override void LoadFromXml( XmlNode node )
        {
            base.LoadFromXml( node );
            // Each read passes the current field value as the fallback, so a missing attribute
            // leaves the default (for example loggingOn = true) in place.
            this.connectionKey = CommonHelpers.GetAttribute( node, this.connectionKey, "FtpConnectionID" );
            this.targetPath = CommonHelpers.GetAttribute( node, this.targetPath, "RemoteDirectory" );
            this.loggingOn = CommonHelpers.GetAttribute( node, this.loggingOn, "LoggingEnabled" );
            this.recurseFolders = CommonHelpers.GetAttribute( node, this.recurseFolders, "Recursive" );
        }

        /// <summary>
        /// Writes the settings to a XML node.
        /// </summary>
        /// <param name="node">The node.</param>
        internal override void SaveToXml( XmlNode node )
        {
            base.SaveToXml( node );

            // Attribute names here must match those in LoadFromXml, or saved settings will not load
            // back.
            CommonHelpers.SetAttribute( node, connectionKey, "FtpConnectionID" );
            CommonHelpers.SetAttribute( node, targetPath, "RemoteDirectory" );
            CommonHelpers.SetAttribute( node, loggingOn, "LoggingEnabled" );
            CommonHelpers.SetAttribute( node, recurseFolders, "Recursive" );
        }

        internal override void AddSettingsPages( List<IActionSettingsPage> pages, ref Int32 count )
        {
            base.AddSettingsPages( pages, ref count );

            //Defined fields this Action can be configured with, displayed in the order the
            //entries appear in the returned List
            pages.Add( new FTPDeleteDirectoryUI() );
        }

        #endregion

        #region Properties

        /// <summary>
        /// ID of the FTP connection to use
        /// </summary>
        public String FtpConnectionID
        {
            get
            {
                return ( this.connectionKey );
            }
            set
            {
                this.connectionKey = value;
            }
        }

        /// <summary>
        /// Whether logging is enabled for the FTP connection
        /// </summary>
        public Boolean LoggingEnabled
        {
            get
            {
                return ( this.loggingOn );
            }
            set
            {
                this.loggingOn = value;
            }
        }

        /// <summary>
        /// Remote directory path
        /// </summary>
        public String RemoteDirectory
        {
            get
            {
                return ( this.targetPath );
            }
            set
            {
                this.targetPath = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this FTPDeleteDirectory is recursive.
        /// </summary>
        /// <value>
        ///     <c>true</c> if recursive; otherwise, <c>false</c>.
        /// </value>
        public Boolean Recursive
        {
            get
            {
                return ( this.recurseFolders );
            }
            set
            {
                this.recurseFolders = value;
            }
        }

        #endregion

        /// <summary>
        /// Resolves the connection, connects and deletes the directory. Returns LogError's result
        /// when the connection key matches no defined connection; otherwise true, as failures from
        /// the FTP client are not caught here.
        /// </summary>
        internal override Boolean Execute()
        {
            //Locate the connection
            FTPDefineConnection ftpConnection = RunningBuild.Find<FTPDefineConnection>( this.connectionKey );
            if ( ftpConnection == null )
            {
                return ( Error( "Unable to locate FTP connection" ) );
            }

            // Connecting and deleting happen under a lock on the shared connection object so other
            // steps using the same connection do not interleave commands on its client.
            lock ( ftpConnection )
            {
                ftpConnection.Connect( this.loggingOn, this );

                // The path is expanded into a local, so later runs, GetDescription and SaveToXml
                // still see the original variable text.
                String expandedPath = RunningBuild.ExpandVariables(this.targetPath );

                this.Log( String.Format( "Delete Remote Directory: '{0}'", expandedPath ) );

                if ( this.recurseFolders )
                {
                    // With Recursive set, the helper is given the whole tree to remove; without
                    // it, RemoveDirectory is sent on its own.
                    FTPHelpers.DeleteDirectory( ftpConnection.ftpClient, expandedPath );
                }
                else
                {
                    ftpConnection.ftpClient.RemoveDirectory( expandedPath );
                }
            }

            return ( true );
        }
    }
}
