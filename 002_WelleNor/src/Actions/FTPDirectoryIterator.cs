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
    /// Returns the contents of a remote directory
    /// </summary>
    public sealed class FTPDirectoryIterator : IteratorAction
    {
        /// <summary>
        /// The cached fields hold the current item for the child steps; when threaded,
        /// SetThreadSpecificData copies them into per-thread storage.
        /// </summary>
        internal Boolean cachedIsFile;

        internal DateTime cachedDateModified;

        internal Int64 cachedSize;

        internal String cachedFormattedSize;

        internal String cachedName;

        internal String connectionKey;

        internal String targetPath;

        internal Boolean loggingOn = true;

        internal Boolean wantFiles = true;

        internal Boolean wantFolders = true;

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
            return "List Remote Directory";
        }

        /// <summary>
        /// Returns the DisplayText.
        /// </summary>
        /// <returns></returns>
        internal override string GetDescription()
        {
            return String.Format( "FTP: '{0}' List: '{1}'", FormatHelper.GetSetting( this.connectionKey ), this.targetPath );
        }

        /// <summary>
        /// Returns the Image.
        /// </summary>
        /// <returns></returns>
        internal override Image GetIcon()
        {
            return Resources.FtpDirectoryIterator;
        }

        /// <summary>
        /// Copies properties of another FTPDirectoryIterator to this one
        /// </summary>
        /// <param name="other">The source FTPDirectoryIterator</param>
        internal override void CopyFrom( Action other )
        {
            base.CopyFrom( other );
            // A non-FTPDirectoryIterator argument makes the cast null and the next line throw. The
            // cached item fields are runtime state and are not copied.
            FTPDirectoryIterator copy = other as FTPDirectoryIterator;
            this.connectionKey = copy.connectionKey;
            this.targetPath = copy.targetPath;
            this.loggingOn = copy.loggingOn;
            this.wantFolders = copy.wantFolders;
            this.wantFiles = copy.wantFiles;
        }

        /// <summary>
        /// Reads the settings from a XML node.
        /// </summary>
        /// <param name="node">The node.</param>
        internal override void LoadFromXml( XmlNode node )
        {
            base.LoadFromXml( node );
            // Missing attributes keep the current value, so IncludeFiles and IncludeFolders
            // default to true.
            this.connectionKey = CommonHelpers.GetAttribute( node, this.connectionKey, "FtpConnectionID" );
            this.targetPath = CommonHelpers.GetAttribute( node, this.targetPath, "RemoteDirectory" );
            this.loggingOn = CommonHelpers.GetAttribute( node, this.loggingOn, "LoggingEnabled" );
            this.wantFiles = CommonHelpers.GetAttribute( node, this.wantFiles, "IncludeFiles" );
            this.wantFolders = CommonHelpers.GetAttribute( node, this.wantFolders, "IncludeFolders" );
        }

        /// <summary>
        /// Writes the settings to a XML node.
        /// </summary>
        /// <param name="node">The node.</param>
        internal override void SaveToXml( XmlNode node )
        {
            base.SaveToXml( node );

            CommonHelpers.SetAttribute( node, connectionKey, "FtpConnectionID" );
            CommonHelpers.SetAttribute( node, targetPath, "RemoteDirectory" );
            CommonHelpers.SetAttribute( node, loggingOn, "LoggingEnabled" );
            CommonHelpers.SetAttribute( node, wantFiles, "IncludeFiles" );
            CommonHelpers.SetAttribute( node, wantFolders, "IncludeFolders" );
        }

        internal override void AddSettingsPages( List<IActionSettingsPage> pages, ref Int32 count )
        {
            base.AddSettingsPages( pages, ref count );

            //Defined fields this Action can be configured with, displayed in the order the
            //entries appear in the returned List
            pages.Add( new FtpDirectoryIteratorPanel() );
        }

        #endregion

        #region Properties

        /// <summary>
        /// Whether the current item is a file
        /// </summary>
        [Help]
        public Boolean CurrentItemIsFile
        {
            get
            {
                // On a threaded run the value comes from thread storage, because the cached fields
                // are shared and may already hold another item.
                if ( this.IsAThreadWithSpecificData() )
                    return ( (Boolean)RunningBuild.GetThreadSpecifcVariable( this, "CurrentItemIsFile" ) );
                return ( this.cachedIsFile );
            }
        }

        /// <summary>
        /// Time the current item was last modified
        /// </summary>
        [Help]
        public DateTime CurrentItemDateModified
        {
            get
            {
                if ( this.IsAThreadWithSpecificData() )
                    return ( (DateTime)RunningBuild.GetThreadSpecifcVariable( this, "CurrentItemDateModified" ) );
                return ( this.cachedDateModified );
            }
        }

        /// <summary>
        /// Name of current item
        /// </summary>
        [Help]
        public String CurrentItemName
        {
            get
            {
                if ( this.IsAThreadWithSpecificData() )
                    return ( RunningBuild.GetThreadSpecifcVariable( this, "CurrentItemName" ) as String );
                return ( this.cachedName );
            }
        }

        /// <summary>
        /// Size, in bytes, of the current item
        /// </summary>
        [Help]
        public Int64 CurrentItemSize
        {
            get
            {
                if ( this.IsAThreadWithSpecificData() )
                    return ( (Int64)RunningBuild.GetThreadSpecifcVariable( this, "CurrentItemSize" ) );
                return ( this.cachedSize );
            }
        }

        /// <summary>
        /// Formatted size, as a string
        /// </summary>
        [Help]
        public String CurrentItemFormattedSize
        {
            get
            {
                if ( this.IsAThreadWithSpecificData() )
                    return ( (String)RunningBuild.GetThreadSpecifcVariable( this, "CurrentItemFormattedSize" ) );
                return ( this.cachedFormattedSize );
            }
        }

        /// <summary>
        /// Sets the thread specific datafields.
        /// </summary>
        /// <param name="threadID">The thread ID.</param>
        public override void SetThreadSpecificData( String threadID )
        {
            // Stores a snapshot of the current item under the thread ID; it must be called after
            // the cached fields are set for the item.
            base.SetThreadSpecificData( threadID );
            RunningBuild.SetThreadSpecifcVariable( this, threadID, "CurrentItemIsFile", this.cachedIsFile );
            RunningBuild.SetThreadSpecifcVariable( this, threadID, "CurrentItemSize", this.cachedSize );
            RunningBuild.SetThreadSpecifcVariable( this, threadID, "CurrentItemFormattedSize", this.cachedFormattedSize );
            RunningBuild.SetThreadSpecifcVariable( this, threadID, "CurrentItemDateModified", this.cachedDateModified );
            RunningBuild.SetThreadSpecifcVariable( this, threadID, "CurrentItemName", this.cachedName );
        }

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
        /// Whether to return files in list
        /// </summary>
        public Boolean IncludeFiles
        {
            get
            {
                return ( this.wantFiles );
            }
            set
            {
                this.wantFiles = value;
            }
        }

        /// <summary>
        /// Whether to return folders in list.
        /// </summary>
        public Boolean IncludeFolders
        {
            get
            {
                return ( this.wantFolders );
            }
            set
            {
                this.wantFolders = value;
            }
        }

        #endregion

        /// <summary>
        /// Lists the remote directory and runs the child steps once per item kept by the file and
        /// folder filters. Returns LogError's result when the connection is not found, otherwise
        /// true.
        /// </summary>
        internal override Boolean Execute()
        {
            //Locate the connection
            FTPDefineConnection ftpConnection = RunningBuild.Find<FTPDefineConnection>( this.connectionKey );
            if ( ftpConnection == null )
            {
                return ( Error( "Unable to locate FTP connection" ) );
            }

            // The whole listing and every child run stay inside the lock, so other steps that lock
            // the same connection wait until iteration finishes.
            lock ( ftpConnection )
            {
                ftpConnection.Connect( this.loggingOn, this );

                // The path is expanded into a local, so a variable in RemoteDirectory is expanded
                // on every run and the variable text is what gets saved.
                String expandedPath = RunningBuild.ExpandVariables(this.targetPath );

                this.Log( String.Format( "Remote List Of '{0}'", expandedPath ) );

                // The client's working directory is changed and left there, so later steps on the
                // same connection start from this directory.
                ftpConnection.ftpClient.ChangeDirectory( expandedPath );
                FtpList ftpList = ftpConnection.ftpClient.GetList();

                // The count is the full listing, set before filtering, so with files or folders
                // excluded the child steps run fewer times than IterationCount says.
                this.m_iterationCount = ftpList.Count;

                try
                {
                    foreach ( FtpItem ftpItem in ftpList )
                    {
                        //Folder?
                        if ( ftpItem.IsDirectory )
                        {
                            if ( !this.wantFolders )
                                continue;
                        }
                        else
                        {
                            if ( !this.wantFiles )
                                continue;
                        }

                        // IsFile is stored rather than the negation of IsDirectory, so an item
                        // that is neither (such as a link) is reported as not a file even though
                        // it passed the files filter.
                        this.cachedIsFile = ftpItem.IsFile;
                        this.cachedDateModified = ftpItem.Date;
                        this.cachedName = ftpItem.Name;
                        this.cachedSize = ftpItem.Size;
                        // For example, a 2048-byte file gives cachedSize 2048, plus the helper's
                        // text form of that count.
                        this.cachedFormattedSize = CommonHelpers.FormatByteSize( this.cachedSize );

                        // Children read the current item through the CurrentItem properties, which
                        // return these cached fields unless threaded.
                        this.ExecuteChildren( false );
                    }
                }
                finally
                {
                    // EndIteration runs even when a child step throws, so the iteration state is
                    // always closed.
                    this.EndIteration();
                }
            }

            return ( true );
        }
    }
}
