/*
 * Builds a zip archive from configured files and folders using the Ionic.Zip library. Execute
 * expands the base folder, then resolves the include list into a case-insensitive set of absolute
 * paths, removes the paths named by the exclude list, and marks the paths named by the no-compress
 * list. Each remaining path goes to AddToZip, and the archive is saved over the output file while
 * OnSaveProgress reports progress. The Setting properties, SaveToXml, LoadFromXml and CopyFrom all
 * work on the same fields, so a new setting needs a field, a property and a matching line in each
 * of them.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using Ionic.Zip;
	
namespace WelleNor.Actions
{
    public sealed class CreateZipFile : Action 
    { 
        #region Variables

        /// <summary>
        /// Only used when StorePathsEnabled is true. It cuts the folder path inside the archive
        /// down to the part below BaseFolderPath.
        /// </summary>
        internal bool RelativePathsEnabled;
        internal bool DirectoryEntriesEnabled;
        internal string OutputFilePath;
        /// <summary>
        /// Cast by number to Ionic's EncryptionAlgorithm in Execute. Any value other than None
        /// requires a non-empty password, or the run fails.
        /// </summary>
        internal ZipFileEncryptionType EncryptionMode;
        internal string PasswordValue;
        /// <summary>
        /// The archive being built by the current Execute call. It is set at the start of Execute
        /// and used by AddToZip, and it refers to a disposed ZipFile once Execute returns.
        /// </summary>
        internal ZipFile ZipArchive;
        internal List<string> FileOrFolderList = new List<string>();
        internal List<string> ExcludedList = new List<string>();
        internal List<string> NoCompressList = new List<string>();
        /// <summary>
        /// Defaults to true, so entries keep their folder path. When false, the location stays
        /// empty and every file lands at the archive root.
        /// </summary>
        internal bool StorePathsEnabled = true;
        internal string BaseFolderPath = String.Empty;
        /// <summary>
        /// When true, a listed file that does not exist stops the run with an exception from
        /// AddToZip. When false, that file is skipped.
        /// </summary>
        internal bool FailOnMissingFile = true;
        /// <summary>
        /// Cast by number to Ionic.Zlib.CompressionLevel in Execute, so its members must keep the
        /// same numeric values as Ionic's.
        /// </summary>
        internal CompressionLevel CompressionLevelValue = CompressionLevel.Level6;
        /// <summary>
        /// Filter consulted by AddEntry and PruneEntries. A path is recorded in EntryMap only when
        /// this filter matches it.
        /// </summary>
        internal FileMatchFilter ExcludedItems = new FileMatchFilter();
        /// <summary>
        /// Used as a set of absolute paths to archive; the values are always null. Keys compare
        /// case-insensitively, so the same path written in different letter case is stored once.
        /// </summary>
        internal Dictionary<string, object> EntryMap = new Dictionary<string, object>(OrdinalIgnoreCaseComparerGetter.Invoke());
        /// <summary>
        /// Set of absolute file paths whose archive entries get compression level None. It uses the
        /// same comparison as EntryMap, so the keys match only if both are produced by
        /// MakeAbsolutePath.
        /// </summary>
        internal Dictionary<string, object> NoCompressMap = new Dictionary<string, object>(OrdinalIgnoreCaseComparerGetter.Invoke());
		
        #endregion
		
        #region Methods 

        public CreateZipFile()
        {
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(133516);
        }
 
        internal override string GetDescription()
        {
            // Shows the output path as typed, before its variables are expanded.
            return String.Format(StringTable.ReadString(133547), OutputFilePath);
        }
 
        internal override Image GetIcon()
        {
            return ZipFileIcon.Invoke();
        }
 
        internal override string GetCategory()
        {
            return StringTable.ReadString(20608);
        }
 
        /// <summary>
        /// The getter hands out the backing list itself, so callers that add items change the
        /// action's settings directly. The setter replaces the list.
        /// </summary>
        [Setting]
        public List<string> FilesorFolders
        {
            get
            {
                return FileOrFolderList;
            }
            set
            {
                FileOrFolderList = value;
            }
        }
        [Setting]
        public List<string> ExcludedFilesorFolders
        {
            get
            {
                return ExcludedList;
            }
            set
            {
                ExcludedList = value;
            }
        }
        [Setting]
        public List<string> NoCompressFilesorFolders
        {
            get
            {
                return NoCompressList;
            }
            set
            {
                NoCompressList = value;
            }
        }
        [Setting]
        public bool StorePaths
        {
            get
            {
                return StorePathsEnabled;
            }
            set
            {
                StorePathsEnabled = value;
            }
        }
        [Setting]
        public bool StoreRelativePaths
        {
            get
            {
                return RelativePathsEnabled;
            }
            set
            {
                RelativePathsEnabled = value;
            }
        }
        [Setting]
        public string BaseFolder
        {
            get
            {
                return BaseFolderPath;
            }
            set
            {
                BaseFolderPath = value;
            }
        }
        [Setting]
        public bool IncludeDirectoryEntries
        {
            get
            {
                return DirectoryEntriesEnabled;
            }
            set
            {
                DirectoryEntriesEnabled = value;
            }
        }
        [Setting]
        public string OutputFile
        {
            get
            {
                return OutputFilePath;
            }
            set
            {
                OutputFilePath = value;
            }
        }
        [Setting]
        public bool FailIfAnyFileNotExist
        {
            get
            {
                return FailOnMissingFile;
            }
            set
            {
                FailOnMissingFile = value;
            }
        }
        [Setting]
        public CompressionLevel CompressionLevel
        {
            get
            {
                return CompressionLevelValue;
            }
            set
            {
                CompressionLevelValue = value;
            }
        }
        [Setting]
        public ZipFileEncryptionType Encryption
        {
            get
            {
                return EncryptionMode;
            }
            set
            {
                EncryptionMode = value;
            }
        }
        [Setting]
        public string Password
        {
            get
            {
                return PasswordValue;
            }
            set
            {
                PasswordValue = value;
            }
        }
		
        #endregion

        #region Serialisations and Static methods

        /// <summary>
        /// Writes each setting as an attribute or as child values of currentNode. LoadFromXml reads
        /// the same names in the same order, so a name changed here must also change there.
        /// </summary>
        internal override void SaveToXml(XmlNode currentNode)
        {
            base.SaveToXml(currentNode);
            // The include list uses the helper's default names. The other two lists pass their own
            // names so the three lists stay separate in the XML.
            CommonHelpers.SetXmlAttributes(currentNode, FileOrFolderList);
            CommonHelpers.SetXmlAttributes(currentNode, ExcludedList, StringTable.ReadString(54066), StringTable.ReadString(54093));
            CommonHelpers.SetXmlAttributes(currentNode, NoCompressList, StringTable.ReadString(133582), StringTable.ReadString(133613));
            CommonHelpers.SetAttribute(currentNode, StorePathsEnabled, StringTable.ReadString(133642));
            CommonHelpers.SetAttribute(currentNode, RelativePathsEnabled, StringTable.ReadString(133663));
            CommonHelpers.SetAttribute(currentNode, BaseFolderPath, StringTable.ReadString(54045));
            CommonHelpers.SetAttribute(currentNode, DirectoryEntriesEnabled, StringTable.ReadString(133700));
            CommonHelpers.SetAttribute(currentNode, OutputFilePath, StringTable.ReadString(53443));
            CommonHelpers.SetAttribute(currentNode, FailOnMissingFile, StringTable.ReadString(133747));
            CommonHelpers.SetAttribute<CompressionLevel>(currentNode, CompressionLevelValue, StringTable.ReadString(133790));
            CommonHelpers.SetAttribute<ZipFileEncryptionType>(currentNode, EncryptionMode, StringTable.ReadString(133823));
            XmlAttribute password = CommonHelpers.SetAttribute(currentNode, PasswordValue, StringTable.ReadString(21547));
            CommonHelpers.WriteObject(currentNode, ExcludedItems, StringTable.ReadString(54118));
        }
 
        /// <summary>
        /// Each GetAttribute call passes the field's current value as the default. A missing
        /// attribute therefore keeps what the field already held, for example StorePathsEnabled =
        /// true.
        /// </summary>
        internal override void LoadFromXml(XmlNode currentNode)
        {
            base.LoadFromXml(currentNode);
            CommonHelpers.CollectXmlValues(currentNode, FileOrFolderList);
            CommonHelpers.CollectXmlValues(currentNode, ExcludedList, StringTable.ReadString(54066), StringTable.ReadString(54093));
            CommonHelpers.CollectXmlValues(currentNode, NoCompressList, StringTable.ReadString(133582), StringTable.ReadString(133613));
            StorePathsEnabled = CommonHelpers.GetAttribute(currentNode, StorePathsEnabled, StringTable.ReadString(133642));
            RelativePathsEnabled = CommonHelpers.GetAttribute(currentNode, RelativePathsEnabled, StringTable.ReadString(133663));
            BaseFolderPath = CommonHelpers.GetAttribute(currentNode, BaseFolderPath, StringTable.ReadString(54045));
            DirectoryEntriesEnabled = CommonHelpers.GetAttribute(currentNode, DirectoryEntriesEnabled, StringTable.ReadString(133700));
            OutputFilePath = CommonHelpers.GetAttribute(currentNode, OutputFilePath, StringTable.ReadString(53443));
            FailOnMissingFile = CommonHelpers.GetAttribute(currentNode, FailOnMissingFile, StringTable.ReadString(133747));
            CompressionLevelValue = CommonHelpers.GetAttribute<CompressionLevel>(currentNode, CompressionLevelValue, StringTable.ReadString(133790));
            EncryptionMode = CommonHelpers.GetAttribute<ZipFileEncryptionType>(currentNode, EncryptionMode, StringTable.ReadString(133823));
            PasswordValue = CommonHelpers.GetAttribute(currentNode, PasswordValue, StringTable.ReadString(21547));
            CommonHelpers.ReadObject(currentNode, ExcludedItems, StringTable.ReadString(54118));
        }

        /// <summary>
        /// Scalar settings are overwritten from obj. The three lists are appended to through
        /// AddNonEmptyRange, so items already in this action's lists remain.
        /// </summary>
        internal override void CopyFrom(Action obj)
        {
            base.CopyFrom(obj);
            CreateZipFile objzip = obj as CreateZipFile;
            CommonHelpers.AddNonEmptyRange(FileOrFolderList, objzip.FileOrFolderList);
            CommonHelpers.AddNonEmptyRange(ExcludedList, objzip.ExcludedList);
            CommonHelpers.AddNonEmptyRange(NoCompressList, objzip.NoCompressList);
            StorePathsEnabled = objzip.StorePathsEnabled;
            RelativePathsEnabled = objzip.RelativePathsEnabled;
            BaseFolderPath = objzip.BaseFolderPath;
            DirectoryEntriesEnabled = objzip.DirectoryEntriesEnabled;
            OutputFilePath = objzip.OutputFilePath;
            FailOnMissingFile = objzip.FailOnMissingFile;
            CompressionLevelValue = objzip.CompressionLevelValue;
            EncryptionMode = objzip.EncryptionMode;
            PasswordValue = objzip.PasswordValue;
            CommonHelpers.CopySettings(ExcludedItems, objzip.ExcludedItems);
        }
		
        #endregion
		
        #region Action Processing

        /// <summary>
        /// Returns the result of Error when encryption is set without a password. Otherwise it
        /// builds and saves the archive and returns true. Failures from AddToZip or from saving
        /// surface as exceptions, and the using block disposes the ZipFile on every path.
        /// </summary>
        internal override bool Execute()
        {
            using (ZipFile zip = new ZipFile())
            {
                ZipArchive = zip;
                // The handler is tied to this ZipFile instance, so it fires only during zip.Save
                // below.
                zip.SaveProgress += OnSaveProgress;
                ZipArchive.CompressionLevel = (Ionic.Zlib.CompressionLevel)CompressionLevelValue;
                // BaseFolderPath is expanded and normalised in place. Every relative item below is
                // resolved against this value, and it also stays in the setting after the run.
                BaseFolderPath = VariableExpander.Call(ActionBuildManagerGetter.Invoke(this), BaseFolderPath);
                BaseFolderPath = CommonHelpers.NormalizeFolder(BaseFolderPath);
                if (EncryptionMode != ZipFileEncryptionType.None)
                {
                    // Checked before any path is gathered, so this error leaves an existing output
                    // file untouched.
                    if (CommonHelpers.IsNullOrEmpty(PasswordValue))
                    {
                        return Error(StringTable.ReadString(133844));
                    }
                    ZipArchive.Password = CommonHelpers.IsNullOrEmpty(PasswordValue) ? null : PasswordValue;
                    ZipArchive.Encryption = (EncryptionAlgorithm)EncryptionMode;
                }
                // Cleared so that a repeated run of the same action does not keep paths from the
                // previous run.
                EntryMap.Clear();
                NoCompressMap.Clear();
                // The three lists run in this order for a reason. Includes fill EntryMap, excludes
                // can only remove what includes added, and no-compress marks are kept separately
                // and only matter for paths still in EntryMap when AddToZip runs.
                for (int itemstojobint = 0; itemstojobint < FileOrFolderList.Count; itemstojobint++)
                {
                    string itemsinlist = VariableExpander.Call(ActionBuildManagerGetter.Invoke(this), FileOrFolderList[itemstojobint]);
                    AddIncludedItem(itemsinlist);
                }
                for (int itemstojobint = 0; itemstojobint < ExcludedList.Count; itemstojobint++)
                {
                    string itemsinlist = VariableExpander.Call(ActionBuildManagerGetter.Invoke(this), ExcludedList[itemstojobint]);
                    RemoveExcludedItem(itemsinlist);
                }
                for (int itemstojobint = 0; itemstojobint < NoCompressList.Count; itemstojobint++)
                {
                    string itemsinlist = VariableExpander.Call(ActionBuildManagerGetter.Invoke(this), NoCompressList[itemstojobint]);
                    AddNoCompressItem(itemsinlist);
                }                
                // AddToZip only reads the maps, so enumerating EntryMap.Keys here while calling it
                // is allowed.
                foreach (string file in EntryMap.Keys)
                {
                    AddToZip(file);
                }
                // The output path is expanded on each run and not written back, unlike
                // BaseFolderPath.
                string expandedoutputpath = CommonHelpers.NormalizePath(VariableExpander.Call(ActionBuildManagerGetter.Invoke(this), OutputFilePath));
                // Deleting an existing file first makes the saved archive replace it rather than
                // add to it.
                if (File.Exists(expandedoutputpath))
                {
                    File.Delete(expandedoutputpath);
                }
                zip.Save(expandedoutputpath);
            }
            return true;
        }

        /// <summary>
        /// Keeps only the keys that ExcludedItems matches. The keys to drop are gathered first
        /// because a Dictionary cannot be changed while its Keys are being enumerated.
        /// </summary>
        internal void PruneEntries()
        {
            List<string> removedentries = new List<string>();
            foreach (string key in EntryMap.Keys)
            {
                if (ExcludedItems.Matches(key))
                {
                    continue;
                }
                removedentries.Add(key);
            }
            foreach (string entryvalue in removedentries)
            {
                bool removed = EntryMap.Remove(entryvalue);
            }
        }
		
        /// <summary>
        /// Resolves one include entry against BaseFolderPath and passes every resulting path to
        /// AddEntry. Null or empty entries are ignored. A wildcard pattern can yield many paths, or
        /// none when nothing matches.
        /// </summary>
        void AddIncludedItem(string item)
        {
            if (CommonHelpers.IsNullOrEmpty(item))
            {
                return;
            }
            if (CommonHelpers.ContainsWildcards(item))
            {
                item = CommonHelpers.MakeAbsolutePath(item, BaseFolderPath);
                PathPattern pattern = new PathPattern(item);
                // Include and exclude patterns both take HasWildcard from DirectoryEntriesEnabled,
                // so they are enumerated the same way. The no-compress pattern in
                // AddNoCompressItem leaves it as constructed.
                pattern.HasWildcard = DirectoryEntriesEnabled;
                using (IEnumerator<string> matches = pattern.EnumerateMatches().GetEnumerator())
                {
                    string match;
                    while (matches.MoveNext())
                    {
                        match = matches.Current;
                        AddEntry(match);
                    }
                }
            }
            else
            {
                item = CommonHelpers.MakeAbsolutePath(item, BaseFolderPath);
                AddEntry(item);
            }
        }
 
        /// <summary>
        /// Mirrors AddIncludedItem but removes each resolved path from EntryMap. Removing a path
        /// that was never added does nothing.
        /// </summary>
        void RemoveExcludedItem(string item)
        {
            if (CommonHelpers.IsNullOrEmpty(item))
            {
                return;
            }
            if (CommonHelpers.ContainsWildcards(item))
            {
                item = CommonHelpers.MakeAbsolutePath(item, BaseFolderPath);
                PathPattern pattern = new PathPattern(item);
                pattern.HasWildcard = DirectoryEntriesEnabled;
                using (IEnumerator<string> matches = pattern.EnumerateMatches().GetEnumerator())
                {
                    string match;
                    while (matches.MoveNext())
                    {
                        match = matches.Current;
                        RemoveEntry(match);
                    }
                }
            }
            else
            {
                item = CommonHelpers.MakeAbsolutePath(item, BaseFolderPath);
                RemoveEntry(item);
            }
        }
 
        /// <summary>
        /// Mirrors AddIncludedItem for the no-compress list. Marked paths need not be in EntryMap,
        /// and a mark on a path that is not archived has no effect.
        /// </summary>
        void AddNoCompressItem(string item)
        {
            if (CommonHelpers.IsNullOrEmpty(item))
            {
                return;
            }
            if (CommonHelpers.ContainsWildcards(item))
            {
                item = CommonHelpers.MakeAbsolutePath(item, BaseFolderPath);
                PathPattern pattern = new PathPattern(item);
                using (IEnumerator<string> matches = pattern.EnumerateMatches().GetEnumerator())
                {
                    string match;
                    while (matches.MoveNext())
                    {
                        match = matches.Current;
                        MarkNoCompress(match);
                    }
                }
            }
            else
            {
                item = CommonHelpers.MakeAbsolutePath(item, BaseFolderPath);
                MarkNoCompress(item);
            }
        }
 
        /// <summary>
        /// The path is recorded only when ExcludedItems matches it. Setting the key again for a
        /// duplicate path still leaves one entry.
        /// </summary>
        void AddEntry(string item)
        {
            if (ExcludedItems.Matches(item))
            {
                EntryMap[item] = null;
            }
        }
 
        void RemoveEntry(string item)
        {
            // Dictionary.Remove returns false for an absent key, so excluding a path that is not
            // listed changes nothing.
            bool removed = EntryMap.Remove(item);
        }
 
        void MarkNoCompress(string item)
        {
            NoCompressMap[item] = null;
        }
 
        /// <summary>
        /// Directories skip the existence check. For a file, a missing path either throws, when
        /// FailOnMissingFile is set, or returns without adding anything.
        /// </summary>
        void AddToZip(string item)
        {
            if (!CommonHelpers.IsDirectory(item))
            {
                if (!File.Exists(item))
                {
                    if (FailOnMissingFile)
                    {
                        string msgval = StringTable.ReadString(133969);
                        object[] filesasparams = new object[] { item };
                        throw ExceptionFactory.Invoke(CommonHelpers.Format(msgval, filesasparams));
                    }
                    return;
                }
            }
            // Stays empty when StorePathsEnabled is false.
            string locationinzipfile = String.Empty;
            if (StorePathsEnabled)
            {
                locationinzipfile = CommonHelpers.NormalizeFolder(Path.GetDirectoryName(item));
                if (RelativePathsEnabled)
                {
                    // A folder outside BaseFolderPath keeps its full path, drive included.
                    if (locationinzipfile.StartsWith(BaseFolderPath, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Keeps the separator at the end of BaseFolderPath. For example, with
                        // BaseFolderPath "C:\Src\" (length 7) and folder "C:\Src\Sub\",
                        // Substring(6) gives "\Sub\", and a file directly in "C:\Src\" gives "\".
                        locationinzipfile = locationinzipfile.Substring(BaseFolderPath.Length - 1);
                    }
                }
                else
                {
                    // Drops the drive of the folder path and keeps the separator after it. For
                    // example, "C:\Src\" becomes "\Src\"; "/src/" under Mono stays "/src/".
                    locationinzipfile = locationinzipfile.Substring(Path.GetPathRoot(locationinzipfile).Length - 1);
                }
            }
            if (CommonHelpers.IsDirectory(item))
            {
                // For a directory item, the computed location string is added as a directory
                // entry, and no file content is added.
                ZipArchive.AddDirectoryByName(locationinzipfile);
                return;
            }
            ZipEntry entry = ZipArchive.AddFile(item, locationinzipfile);
            // The lookup uses the same absolute path string that came from EntryMap, compared
            // case-insensitively.
            if (NoCompressMap.ContainsKey(item))
            {
                entry.CompressionLevel = Ionic.Zlib.CompressionLevel.None;
            }
        }
 
        void OnSaveProgress(object sender, SaveProgressEventArgs e)
        {
            // Guards the division against a zero total. The percentage uses whole-number division,
            // so 512 of 2048 bytes gives 51200 / 2048 = 25.
            if (e.TotalBytesToTransfer > 0)
            {
                ActionProgressReporter.Invoke(this, (int)(e.BytesTransferred * 100 / e.TotalBytesToTransfer));
            }
            if (e.EntriesTotal > 0)
            {
                // EntriesSaved + 1 makes the count one-based, so the first entry of three is
                // logged as 1 of 3.
                ActionLogWriter.Invoke(this, String.Format(StringTable.ReadString(65620), e.EntriesSaved + 1, e.EntriesTotal));
            }
        }
		
        #endregion
		
        #region Page Classes
        /// <summary>
        /// activepageno is set to the index of CreateZipFileSettingsPanel, the first page this
        /// action adds. For example, if the base class added two pages it becomes 2, and the four
        /// pages added afterwards do not change it.
        /// </summary>
        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int activepageno)
        {
            base.AddSettingsPages(pages, ref activepageno);
            pages.Add(new CreateZipFileSettingsPanel());
            activepageno = pages.Count - 1;
            pages.Add(new CompressionOptionsPage());
            pages.Add(new CreateZipFileSettingsPage());
            pages.Add(new OutputPage());
            pages.Add(new ExtraOptionsPage());
        }
        #endregion
    }
}
