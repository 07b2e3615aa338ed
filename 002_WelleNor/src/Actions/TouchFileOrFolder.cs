/*
 * Sets the modified, created and/or accessed timestamps on a list of paths. Execute picks either
 * the current time or the stored dateTime and publishes it as the "date" build variable. It then
 * expands build variables in each path, normalises it, and uses the Directory or File API
 * depending on which kind of item exists there. Each path it touches is appended to touchedFiles.
 * A missing path is reported through Error, and failIfNotExist decides how that report is flagged.
 * SaveToXml, LoadFromXml and CopyFrom carry the settings over, but not touchedFiles.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using System.IO;
using WelleNor.Properties;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Sets the dates on a file or folder (or multiple).
    /// </summary>
    public sealed class TouchFileOrFolder : Action
    {
        #region Public properties

        /// <summary>
        /// The property has only a getter, so callers edit this list in place; LoadFromXml and
        /// CopyFrom fill the same instance.
        /// </summary>
        internal List<string> filesOrFolders = new List<string>( ) ;
        /// <summary>
        /// The file(s)/folder(s) to touch.
        /// </summary>
        [Setting]
        public List<string> FilesOrFolders
        {
            get
            {
                return filesOrFolders ;
            }
        }
        /// <summary>
        /// Should a missing file or folder be treated as a failure?
        /// </summary>
        internal bool failIfNotExist ;
        /// <summary>
        /// Execute passes the negation of this flag as Error's second argument when a path is
        /// missing.
        /// </summary>
        public bool FailIfNotExist
        {
            get
            {
                return failIfNotExist ;
            }
            set
            {
                failIfNotExist = value ;
            }
        }

        /// <summary>
        /// Paths touched are appended on every Execute; this class never clears this list, and it
        /// is not saved or copied.
        /// </summary>
        internal List<string> touchedFiles = new List<string>( ) ;

        /// <summary>
        /// Defaults to true, in which case dateTime is ignored and the time at the start of Execute
        /// is used.
        /// </summary>
        internal bool useNow = true ;
        /// <summary>
        /// Should the current date/time be used?
        /// </summary>
        public bool UseNow
        {
            get { return useNow ; }
            set { useNow = value ; }
        }
        /// <summary>
        /// Starts as the construction time and is used only when useNow is false.
        /// </summary>
        internal DateTime dateTime = DateTime.Now ;
        /// <summary>
        /// The date/time to use.
        /// </summary>
        public DateTime DateTime
        {
            get { return dateTime ; }
            set { dateTime = value ; }
        }


        /// <summary>
        /// With the defaults, only the modified date is changed.
        /// </summary>
        internal bool touchDateModified = true ;
        /// <summary>
        /// Should the modified date be updated?
        /// </summary>
        public bool TouchDateModified
        {
            get { return touchDateModified ; }
            set { touchDateModified = value ; }
        }

        internal bool touchDateAccessed = false ;
        /// <summary>
        /// Should the accessed date be updated?
        /// </summary>
        public bool TouchDateAccessed
        {
            get { return touchDateAccessed ; }
            set { touchDateAccessed = value ; }
        }

        internal bool touchDateCreated = false ;
        /// <summary>
        /// Should the created date be updated?
        /// </summary>
        public bool TouchDateCreated
        {
            get { return touchDateCreated ; }
            set { touchDateCreated = value ; }
        }
        #endregion

        #region Public and internal methods
        internal override string GetDisplayName( )
        {
            return "Hit Files / Folders" ;
        }

        internal override string GetCategory( )
        {
            return "Touch" ;
        }

        internal override string GetDescription( )
        {
            // The description lists the configured paths, as written and before any variable
            // expansion, after the "Touch: " prefix.
            return CommonHelpers.JoinWithConjunction(filesOrFolders, "Touch: ");
        }

        internal override Image GetIcon( )
        {
            return Resources._10_media_record ;
        }
        /// <summary>
        /// The base requirements come first, then "Files" and "Folders".
        /// </summary>
        internal override void AddDependencies(List<string> requirements)
        {
            base.AddDependencies(requirements);
            requirements.Add("Files");
            requirements.Add("Folders");
        }
        #endregion
        #region Internal methods

        internal override bool Execute( )
        {
            // The time is fixed once, so every path in this run gets the same timestamp, even if
            // the loop takes a while.
            DateTime usingDate = useNow ? DateTime.Now : dateTime ;
            // The no-argument ToString formats the date in the current culture.
            RunningBuild.SetVariable("date", usingDate.ToString()) ;
            for ( int i = 0 ; i < filesOrFolders.Count ; i++ )
            {
                // Expansion happens on every run, so variables in a path resolve against the
                // build's current values; the result is then normalised.
                string fileOrFolder = CommonHelpers.NormalizePath( RunningBuild.ExpandVariables( filesOrFolders[i] ) ) ;

                // Directories are checked first, so a path that names a folder never reaches the
                // File branch.
                if ( Directory.Exists( fileOrFolder ) )
                {
                    // The three flags are independent; with all of them false the path is still
                    // added to touchedFiles and logged, but no date changes.
                    if ( touchDateModified )
                        Directory.SetLastWriteTime( fileOrFolder , usingDate ) ;
                    if ( touchDateCreated )
                        Directory.SetCreationTime( fileOrFolder , usingDate ) ;
                    if ( touchDateAccessed )
                        Directory.SetLastAccessTime( fileOrFolder , usingDate ) ;
                    touchedFiles.Add( fileOrFolder ) ;
                    Log( "Touching: " + fileOrFolder ) ;
                }
                else if ( File.Exists( fileOrFolder ) )
                {
                    // Same three independent updates as the folder branch, done through the File
                    // API.
                    if ( touchDateModified )
                        File.SetLastWriteTime( fileOrFolder , usingDate ) ;
                    if ( touchDateCreated )
                        File.SetCreationTime( fileOrFolder , usingDate ) ;
                    if ( touchDateAccessed )
                        File.SetLastAccessTime( fileOrFolder , usingDate ) ;
                    touchedFiles.Add( fileOrFolder ) ;
                    Log( "Touching: " + fileOrFolder ) ;
                }
                else
                {
                    // The result of Error is not used; the loop moves on to the next path whatever
                    // failIfNotExist holds.
                    Error( "The following file or folder does not exist: " + fileOrFolder , !failIfNotExist ) ;
                    continue ;
                }
            }
            // The return value is true after the loop, including for an empty list, where nothing
            // is touched.
            return true ;
        }

        #region Action (Save & Load & Clone)

        internal override void SaveToXml( XmlNode parent )
        {
            base.SaveToXml( parent ) ;
            XmlAttribute failIfNotExistAtt = CommonHelpers.SetAttribute( parent , failIfNotExist , "FailIfNotExist" ) ; ;
            // Each path is written using the FilesOrFolders and FilesOrFolder names that
            // LoadFromXml reads back.
            CommonHelpers.SetXmlAttributes( parent , filesOrFolders , "FilesOrFolders" , "FilesOrFolder" , "FilesOrFolder" ) ;

            XmlAttribute useNowAtt = CommonHelpers.SetAttribute( parent , useNow , "UseNow" ) ;
            XmlAttribute dateTimeAtt = CommonHelpers.SetAttribute( parent , dateTime , "DateTime" ) ;

            XmlAttribute dateMofidiedAtt = CommonHelpers.SetAttribute( parent , touchDateModified , "DateModified" ) ;
            XmlAttribute dateAccessedAtt = CommonHelpers.SetAttribute( parent , touchDateAccessed , "DateAccessed" ) ;
            XmlAttribute dateCreatedAtt = CommonHelpers.SetAttribute( parent , touchDateCreated , "DateCreated" ) ;
        }

        internal override void LoadFromXml( XmlNode parent )
        {
            base.LoadFromXml( parent ) ;
            // Each setting is read with its current value as the fallback, and the reads don't
            // depend on one another, so their order doesn't matter.
            failIfNotExist = CommonHelpers.GetAttribute( parent , failIfNotExist , "FailIfNotExist" ) ;
            // Fills the existing filesOrFolders list from the same node names that SaveToXml
            // writes.
            CommonHelpers.CollectXmlValues( parent , filesOrFolders , "FilesOrFolders" , "FilesOrFolder" , "FilesOrFolder" ) ;
            useNow = CommonHelpers.GetAttribute( parent , useNow , "UseNow" ) ;
            dateTime = CommonHelpers.GetAttribute( parent , dateTime , "DateTime" ) ;
            touchDateCreated = CommonHelpers.GetAttribute( parent , touchDateCreated , "DateCreated" ) ;
            touchDateAccessed = CommonHelpers.GetAttribute( parent , touchDateAccessed , "DateAccessed" ) ;
            touchDateModified = CommonHelpers.GetAttribute( parent , touchDateModified , "DateModified" ) ;
        }

        internal override void CopyFrom( Action old )
        {
            base.CopyFrom( old ) ;
            // The source must be a TouchFileOrFolder; any other type gives null and the next line
            // throws.
            TouchFileOrFolder to = old as TouchFileOrFolder ;
            failIfNotExist = to.failIfNotExist ;
            // The paths go into this instance's own list instead of sharing the source's list
            // object.
            CommonHelpers.AddNonEmptyRange( filesOrFolders , to.filesOrFolders ) ;
            useNow = to.useNow ;
            dateTime = to.dateTime ;
            touchDateModified = to.touchDateModified ;
            touchDateCreated = to.touchDateCreated ;
            touchDateAccessed = to.touchDateAccessed ;
        }
        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> pages, ref int page)
        {
            base.AddSettingsPages(pages, ref page);
            // The base pages come first, then the touch editor page.
            pages.Add(new TouchFileOrFolderEditor());
        }
        #endregion

        #endregion
    }
}
