/*
 * Walks the listing of a remote SFTP directory and runs this action's child actions once for each
 * listed item that passes the filters. The current item's name, size, dates and file flag are
 * exposed through read-only properties. Configuration (connection name, directory, wildcard,
 * logging and file/folder filters) is copied, saved to and loaded from XML attributes, and edited
 * through an added settings page. Before each child run, Execute writes the item into the cached
 * fields. The properties return those fields, or, on a thread that has its own data, the snapshot
 * SetThreadSpecificData stored for that thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Rebex.Net;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class SFTPDirectoryIterator : IteratorAction
    {
        #region Variables

        /// <summary>
        /// Current-item state, overwritten for each listed item in Execute and read back by IsFile,
        /// Size, Name and the three date properties; after a run ends it still holds the last
        /// visited item's values.
        /// </summary>
        internal bool CachedIsFile;
        internal DateTime ModifiedTime;
        internal DateTime AccessedTime;
        internal DateTime CreatedTime;
        internal long CachedSize;
        internal String CachedName;

        /// <summary>
        /// Configuration settings; unlike the cached item fields, these are persisted, copied and
        /// exposed through the public wrapper properties below.
        /// </summary>
        internal String ConnectionName;
        internal String RemoteDirectoryPath;
        internal String WildcardPattern;

        /// <summary>
        /// All three default to true, so a new iterator logs and visits both files and folders
        /// until they are changed.
        /// </summary>
        internal bool LoggingOn = true;
        internal bool IncludeFileItems = true;
        internal bool IncludeFolderItems = true;

        #endregion

        #region Constructor

        public SFTPDirectoryIterator()
        {
        }

        #endregion

        #region Standard action methods

        internal override string GetCategory()
        {
            return "FTP.SFTPDirectoryIterator";
        }

        internal override string GetDisplayName()
        {
            return "SFTPDirectoryIterator";
        }

        internal override string GetDescription()
        {
            return CommonHelpers.Safe_Format("SFTP Directory Iterator Action. Dir: {0}{1}", FormatHelper.GetSetting(ConnectionName), RemoteDirectoryPath);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return Properties.Resources.SFTPProcessFiles32;
        }

        internal override void CopyFrom(WelleNor.Actions.Action action)
        {
            base.CopyFrom(action);

            // Only the configuration is copied; the cached current-item fields are left as they
            // are.
            SFTPDirectoryIterator sAction = action as SFTPDirectoryIterator;
            ConnectionName = sAction.ConnectionName;
            RemoteDirectoryPath = sAction.RemoteDirectoryPath;
            LoggingOn = sAction.LoggingOn;
            IncludeFolderItems = sAction.IncludeFolderItems;
            IncludeFileItems = sAction.IncludeFileItems;
            WildcardPattern = sAction.WildcardPattern;
        }

        internal override void LoadFromXml(System.Xml.XmlNode node)
        {
            base.LoadFromXml(node);

            // The attribute names are the public property names, not the field names, and must
            // stay identical to those in SaveToXml for a saved action to load back.
            ConnectionName = CommonHelpers.GetAttribute(node, ConnectionName, "SftpConnectionID");
            RemoteDirectoryPath = CommonHelpers.GetAttribute(node, RemoteDirectoryPath, "RemoteDirectory");
            LoggingOn = CommonHelpers.GetAttribute(node, LoggingOn, "LoggingEnabled");
            IncludeFileItems = CommonHelpers.GetAttribute(node, IncludeFileItems, "IncludeFiles");
            IncludeFolderItems = CommonHelpers.GetAttribute(node, IncludeFolderItems, "IncludeFolders");
            WildcardPattern = CommonHelpers.GetAttribute(node, WildcardPattern, "WildcardMask");
        }

        internal override void SaveToXml(System.Xml.XmlNode node)
        {
            base.SaveToXml(node);

            CommonHelpers.SetAttribute(node, ConnectionName, "SftpConnectionID");
            CommonHelpers.SetAttribute(node, RemoteDirectoryPath, "RemoteDirectory");
            CommonHelpers.SetAttribute(node, LoggingOn, "LoggingEnabled");
            CommonHelpers.SetAttribute(node, IncludeFileItems, "IncludeFiles");
            CommonHelpers.SetAttribute(node, IncludeFolderItems, "IncludeFolders");
            CommonHelpers.SetAttribute(node, WildcardPattern, "WildcardMask");
        }

        internal override void AddSettingsPages(System.Collections.Generic.List<WelleNor.ActionSettingsUI.IActionSettingsPage> settingsPages, ref int defaultSelectedIndex)
        {
            base.AddSettingsPages(settingsPages, ref defaultSelectedIndex);

            settingsPages.Add(new ActionSettingsUI2.SftpDirectoryIteratorSettingsPanel());
        }

        #endregion

        #region Action item Properties accessing methods

        /// <summary>
        /// Each item property reads the value stored for the current thread when that thread has
        /// its own data, else the shared cached field; the key string must match the one written in
        /// SetThreadSpecificData.
        /// </summary>
        [HelpAttribute]
        public bool IsFile
        {
            get
            {
                if (IsAThreadWithSpecificData())
                {
                    // If the stored object is null, this unboxing cast throws, whereas Name's
                    // as-cast just yields null.
                    return (Boolean)RunningBuild.GetThreadSpecifcVariable(this, "IsFile");
                }
                else
                {
                    return CachedIsFile;
                }
            }
        }
        [HelpAttribute]
        public DateTime DateModified
        {
            get
            {
                if (IsAThreadWithSpecificData())
                {
                    return (DateTime)RunningBuild.GetThreadSpecifcVariable(this, "DateModified");
                }
                else
                {
                    return ModifiedTime;
                }
            }
        }
        [HelpAttribute]
        public DateTime DateAccessed
        {
            get
            {
                if (IsAThreadWithSpecificData())
                {
                    return (DateTime)RunningBuild.GetThreadSpecifcVariable(this, "DateAccessed");
                }
                else
                {
                    return AccessedTime;
                }
            }
        }

        [HelpAttribute]
        public DateTime DateCreated
        {
            get
            {
                if (IsAThreadWithSpecificData())
                {
                    return (DateTime)RunningBuild.GetThreadSpecifcVariable(this, "DateCreated");
                }
                else
                {
                    return CreatedTime;
                }
            }
        }

        [HelpAttribute]
        public String Name
        {
            get
            {
                if (IsAThreadWithSpecificData())
                {
                    return RunningBuild.GetThreadSpecifcVariable(this, "Name") as string;
                }
                else
                {
                    return CachedName;
                }
            }
        }

        [HelpAttribute]
        public long Size
        {
            get
            {
                if (IsAThreadWithSpecificData())
                {
                    return (long)RunningBuild.GetThreadSpecifcVariable(this, "Size");
                }
                else
                {
                    return CachedSize;
                }
            }
        }

        /// <summary>
        /// Copies the current cached item values into per-thread storage under threadID, using the
        /// same six keys the item properties read, so that thread's reads are unaffected when
        /// Execute later overwrites the cached fields.
        /// </summary>
        public override void SetThreadSpecificData(string threadID)
        {
            base.SetThreadSpecificData(threadID);

            RunningBuild.SetThreadSpecifcVariable(this, threadID, "IsFile", CachedIsFile);
            RunningBuild.SetThreadSpecifcVariable(this, threadID, "Size", CachedSize);
            RunningBuild.SetThreadSpecifcVariable(this, threadID, "DateModified", ModifiedTime);
            RunningBuild.SetThreadSpecifcVariable(this, threadID, "DateCreated", CreatedTime);
            RunningBuild.SetThreadSpecifcVariable(this, threadID, "DateAccessed", AccessedTime);
            RunningBuild.SetThreadSpecifcVariable(this, threadID, "Name", CachedName);
        }

        /// <summary>
        /// Public wrappers over the configuration fields; their names are the XML attribute names
        /// used in LoadFromXml and SaveToXml.
        /// </summary>
        public String SftpConnectionID
        {
            get
            {
                return ConnectionName;
            }
            set
            {
                ConnectionName = value;
            }
        }
        public bool LoggingEnabled
        {
            get
            {
                return LoggingOn;
            }
            set
            {
                LoggingOn = value;
            }
        }
        public String RemoteDirectory
        {
            get
            {
                return RemoteDirectoryPath;
            }
            set
            {
                RemoteDirectoryPath = value;
            }
        }
        public String WildcardMask
        {
            get
            {
                return WildcardPattern;
            }
            set
            {
                WildcardPattern = value;
            }
        }
        public bool IncludeFiles
        {
            get
            {
                return IncludeFileItems;
            }
            set
            {
                IncludeFileItems = value;
            }
        }
        public bool IncludeFolders
        {
            get
            {
                return IncludeFolderItems;
            }
            set
            {
                IncludeFolderItems = value;
            }
        }


        #endregion

        #region Main Execution Method

        internal override bool Execute()
        {
            // The connection is looked up by name in the running build; if none is found, the
            // action returns the error result and no listing is attempted.
            SFTPDefineConnection sftpConnection = RunningBuild.Find<SFTPDefineConnection>(ConnectionName);
            if (sftpConnection == null)
            {
                return Error("Connection no longer exists in the Assets");
            }

            // Monitor.Enter sets lockTaken only once the lock is held, so the outer finally
            // releases the lock only when it was actually acquired.
            bool lockTaken = false;
            try
            {
                SFTPDefineConnection lockee = sftpConnection;
                // The connection object stays locked through the listing and every child run, so
                // other threads locking the same connection wait; Monitor is re-entrant, so
                // children on this thread that lock it again do not block.
                Monitor.Enter(lockee, ref lockTaken);

                // Passes the logging flag and this action to the connection before the listing is
                // requested.
                sftpConnection.SetCallback(LoggingOn, this, true);

                // The parsed result is kept in a local, so the setting keeps its variables and any
                // later run parses the stored text again.
                String expandedPath = ExpandEnvVars(RemoteDirectoryPath);
                Log(String.Format("Remote directory: {0}", expandedPath));

                String expandedPattern = ExpandEnvVars(WildcardPattern);

                if (!CommonHelpers.IsNullOrEmpty(expandedPattern))
                {
                    if (!expandedPath.EndsWith(CommonHelpers.ForwardSlashString))
                    {
                        expandedPath = String.Concat(expandedPath, CommonHelpers.ForwardSlashString);
                    }

                    expandedPath = String.Concat(expandedPath, expandedPattern);
                }

                SftpItemCollection iBoxFiles = sftpConnection.sftpClient.GetList(expandedPath);
                // Counts every listed item, including those the filters below skip, so the count
                // can exceed the number of child runs.
                m_iterationCount = iBoxFiles.Count;

                // GetList sits outside this try, so EndIteration runs only when the listing
                // succeeded, but then it runs even if a child throws.
                try
                {
                    using (IEnumerator<SftpItem> iter = iBoxFiles.GetEnumerator())
                    {
                        SftpItem nextSftpItem;
                        while (iter.MoveNext())
                        {
                            nextSftpItem = iter.Current;
                            // Filtering uses IsDirectory alone, so IncludeFiles governs any item
                            // that is not a directory.
                            if (nextSftpItem.IsDirectory)
                            {
                                if (!IncludeFolderItems)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (!IncludeFileItems)
                                {
                                    continue;
                                }
                            }

                            // The cached fields must be filled before ExecuteChildren, since the
                            // children read the current item through the properties above.
                            CachedIsFile = nextSftpItem.IsFile;
                            ModifiedTime = nextSftpItem.DateModified;
                            CreatedTime = nextSftpItem.DateCreated;
                            AccessedTime = nextSftpItem.DateAccessed;
                            CachedName = nextSftpItem.Name;
                            CachedSize = nextSftpItem.Size;

                            ExecuteChildren(false);
                        }
                    }
                }
                finally
                {
                    EndIteration();
                }
            }
            finally
            {
                if (lockTaken) Monitor.Exit(sftpConnection);
            }

            // Returns true whenever the loop completes, whatever ExecuteChildren returns;
            // exceptions propagate once both finally blocks have run.
            return true;
        }

        #endregion
    }
}
