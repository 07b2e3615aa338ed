/*
 * Copies or moves every file of a file/folder set into one destination folder as a build action.
 * Execute finds the set by its id in RunningBuild and locks it. It expands and checks the
 * destination, then works out a target path for each file, either flat or mirroring its folder
 * below the set's base folder. It applies the existing-file mode and then copies or moves the
 * file. The six settings are written to and read from XML attributes by SaveToXml and LoadFromXml,
 * copied between instances by CopyFrom, and exposed through plain properties.
 */
using System.Collections.Generic;
using System.Linq;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.Xml;
using System.IO;
using System;
using WelleNor.Actions.Gui;
using WelleNor.Actions;
namespace WelleNor.Actions
{
    public sealed class FileSetCopyMoveFiles:Action
    {
        /// <summary>
        /// Id of the set that Execute looks up in RunningBuild; GetDescription also formats it
        /// through FormatHelper.
        /// </summary>
        internal string fileFolderSetId;
        /// <summary>
        /// May hold environment variables; they are expanded only when Execute runs, not when the
        /// value is set.
        /// </summary>
        internal string destinationFolder;
        /// <summary>
        /// True copies each file; false moves it, so the source file is gone afterwards.
        /// </summary>
        internal bool copyFiles = true;
        /// <summary>
        /// Overwrite has no case in Execute's switch, so with this default every file goes straight
        /// to the copy or move step and replaces any existing target.
        /// </summary>
        internal ExistingFileHandlingMode existingFileHandling = ExistingFileHandlingMode.Overwrite;
        internal bool recreateFolderHierarchy = true;
        /// <summary>
        /// Governs only the top-level destination folder; subfolders made for the mirrored
        /// hierarchy are created whatever this is set to.
        /// </summary>
        internal bool createDestinationFolder = true;
        public FileSetCopyMoveFiles()
        {
        }
        internal override string GetDisplayName()
        {
            return "866C8CBA-E623-42DB-85BC-424B979A0162";
        }
         ////////////////////////////////////////////////////////////////
        internal override string GetDescription()
        {
            // For example, with copyFiles false this reads "Move files from <set> to
            // '<destination>'".
            return string.Format("{0} files from {1} to '{2}'",
                copyFiles?"Copy":"Move", FormatHelper.GetSetting(FileFolderSetID), DestinationFolder   );
        }
        internal override System.Drawing.Image GetIcon()
        {
            return ResIconsDefault.files;
        }
        internal override string GetCategory()
        {
            return "Actions";
        }
         internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> settingsPages, ref int startPageID)
        {
            base.AddSettingsPages(settingsPages, ref startPageID);
            settingsPages.InsertToPage<FileFolderSetDefinitionPage>(new CopyMoveFilesSettingsUI());

        }
        internal override bool Execute()
        {
            // A set id that matches nothing ends the action through Error before any folder or
            // file is touched.
            FileFolderSetDefine set = RunningBuild.Find<FileFolderSetDefine>(FileFolderSetID);
            if (set == null)
                return Error(StringTable.ReadString(41236));
            string tmpDest = null;
            // Refresh, GetBaseFolder and the walk over Files all run under this lock, so other
            // code locking the same set object cannot interleave with them.
            lock (set)
            {
                set.Refresh();
                string baseFolder = set.GetBaseFolder();
                // check destination folder
                string expandedDestination = ExpandEnvVars(DestinationFolder);
                // An empty destination after expansion throws instead of returning Error, so the
                // exception reaches whatever called Execute.
                if (CommonHelpers.IsNullOrEmpty(expandedDestination))
                    throw new Exception(StringTable.ReadString(134691));
                expandedDestination = CommonHelpers.NormalizePath(expandedDestination);
                Log(StringTable.ReadString(134764) + expandedDestination);
                if (!Directory.Exists(expandedDestination))
                {
                    if (createDestinationFolder)
                        Directory.CreateDirectory(expandedDestination);
                    else
                        return Error(StringTable.ReadString(134805));
                }

                // Maps each source folder to its destination folder, so each destination subfolder
                // is worked out and created once per run; tmpDest keeps the last value found or
                // added.
                var roots = new Dictionary<string, string>();
                foreach (string root in set.Files.Keys)
                {
                    string fileName = Path.GetFileName(root);
                    string folder;
                    // In flat mode, files with the same name from different source folders map to
                    // the same target, and the existing-file mode decides what happens to the
                    // later ones.
                    if (recreateFolderHierarchy)
                    {
                        // A key equal to this StringTable entry is kept whole as the folder, gets
                        // its destination folder created, and is then skipped at the continue
                        // below.
                        bool isrooot = (root == StringTable.ReadString(51766));

                        string tmproot = isrooot ?
                            root : Path.GetDirectoryName(root);
                        if (!roots.TryGetValue(tmproot, out tmpDest))
                        {
                            // Example: baseFolder "C:\src" and root "C:\src\a\b.txt" give tmproot
                            // "C:\src\a" and toPath "\a". With destination "D:\out" that makes
                            // "D:\out\a", and the file goes to "D:\out\a\b.txt". A folder shorter
                            // than baseFolder makes Substring throw ArgumentOutOfRangeException.
                            string toPath = tmproot.Substring(baseFolder.Length);
                            tmpDest = expandedDestination + toPath;

                            // Directory.CreateDirectory also builds missing parent folders and
                            // does nothing when the folder already exists.
                            Directory.CreateDirectory(tmpDest);
                            roots.Add(tmproot, tmpDest);
                        }
                        if (isrooot) continue;
                        folder = Path.Combine(tmpDest, fileName);

                    }
                    else
                        folder = Path.Combine(expandedDestination, fileName);
                    Log(string.Format("{0} {1} into {2}", copyFiles ? "Copying" : "Moving", root, folder));
                    // From here on, folder holds the full target file path, not a directory.
                    switch (ExistingFileHandlingMode)
                    {
                        case ExistingFileHandlingMode.Fail:
                            {
                                // Fail ends the whole action at the first existing target; files
                                // already handled earlier in the loop stay copied or moved.
                                if (File.Exists(folder))
                                    return Error(StringTable.ReadString(134874), folder);
                                break;
                            }
                        case ExistingFileHandlingMode.Skip:
                            {
                                // Skip passes over this one file and carries on with the rest of
                                // the set.
                                if (File.Exists(folder))
                                {
                                    Log(string.Format(StringTable.ReadString(134937), folder));
                                    continue;
                                }
                                break;
                            }
                        // Example: a source written at 11:00 over a target written at 10:00 is
                        // replaced; equal times or an older source are logged and skipped.
                        case ExistingFileHandlingMode.OverwriteIfNewer:
                            {
                                // GetLastWriteTime returns a 1601 timestamp for a missing file, so
                                // a source with no existing target always counts as newer. Only
                                // this file is skipped, as in the Skip mode.
                                if (File.GetLastWriteTime(root) <= File.GetLastWriteTime(folder))
                                {
                                    Log(string.Format(StringTable.ReadString(135020), folder));
                                    continue;
                                }
                                break;
                            }
                        // Example: a target written at 10:00 is replaced by a source from 09:00,
                        // but a source from 11:00 is logged and skipped, so only targets at least
                        // as new as the source get overwritten.
                        case ExistingFileHandlingMode.OverwriteIfOlder:
                            {
                                // A missing target is written, as no existing file is replaced.
                                if (File.Exists(folder) && File.GetLastWriteTime(root) > File.GetLastWriteTime(folder))
                                {
                                    Log(string.Format(StringTable.ReadString(135095), folder));
                                    continue;
                                }
                                break;
                            }
                    }


                    if (copyFiles)
                    {
                        // Overwrite is passed as true because the switch above has already dealt
                        // with any existing target.
                        File.Copy(root, folder, true);
                        Log(string.Format(StringTable.ReadString(135168), root, folder));
                    }
                    else
                    {
                        // File.Move with two arguments throws when the target exists, so any
                        // target left after the switch is deleted first.
                        if (File.Exists(folder))
                            File.Delete(folder);
                        File.Move(root, folder);
                        Log(string.Format(StringTable.ReadString(135213), root, folder));
                    }
                }
            }
            // Reached after every file; files skipped by Skip or the date modes do not change the
            // result.
            return true;
        }

        ////////////////////////////////////////////////////////////////

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
             // The attribute keys must match the ones LoadFromXml uses, or saved settings will not
             // load back.
             CommonHelpers.SetAttribute(node, fileFolderSetId, StringTable.ReadString(41475));
             // The enum overload stores existingFileHandling under its own key, next to the plain
             // string and bool attributes.
             CommonHelpers.SetAttribute<ExistingFileHandlingMode>(node, existingFileHandling, StringTable.ReadString(78806));
             CommonHelpers.SetAttribute(node, recreateFolderHierarchy, StringTable.ReadString(135256));
             CommonHelpers.SetAttribute(node, destinationFolder, StringTable.ReadString(78771));
             CommonHelpers.SetAttribute(node, copyFiles, StringTable.ReadString(77995));
             CommonHelpers.SetAttribute(node, createDestinationFolder, StringTable.ReadString(135305));
        }
        /// <summary>
        /// Reads each setting from the same StringTable keys that SaveToXml writes, passing the
        /// field's current value along with its key.
        /// </summary>
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
             fileFolderSetId = CommonHelpers.GetAttribute(node, fileFolderSetId, StringTable.ReadString(41475));
             existingFileHandling
                 = CommonHelpers.GetAttribute<ExistingFileHandlingMode>(node, existingFileHandling, StringTable.ReadString(78806));
             recreateFolderHierarchy = CommonHelpers.GetAttribute(node, recreateFolderHierarchy,
                 StringTable.ReadString(135256));
             destinationFolder = CommonHelpers.GetAttribute(node, destinationFolder, StringTable.ReadString(78771));
             copyFiles = CommonHelpers.GetAttribute(node, copyFiles, StringTable.ReadString(77995));
             createDestinationFolder = CommonHelpers.GetAttribute(
           node, createDestinationFolder, StringTable.ReadString(135305));
        }
        /// <summary>
        /// All six settings are copied, some through properties and some through fields; the
        /// properties only wrap those fields, so the effect is the same.
        /// </summary>
        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);
            // Expects source to be a FileSetCopyMoveFiles; any other Action type leaves act null.
            FileSetCopyMoveFiles act = source as FileSetCopyMoveFiles;
            FileFolderSetID = act.FileFolderSetID;
            ExistingFileHandlingMode = act.ExistingFileHandlingMode;
            recreateFolderHierarchy = act.recreateFolderHierarchy;
            DestinationFolder = act.DestinationFolder;
            copyFiles = act.copyFiles;
            createDestinationFolder = act.createDestinationFolder;
        }
        /// <summary>
        /// These properties wrap the fields with no checks; Copy and RecreateFolderHierrarchy
        /// expose copyFiles and recreateFolderHierarchy under other names.
        /// </summary>
        public string FileFolderSetID { get { return fileFolderSetId; } set { fileFolderSetId = value; } }

        public bool Copy {get{return copyFiles;} set{copyFiles=value;}}

        public string DestinationFolder { get { return destinationFolder; } set { destinationFolder = value; } }
        public ExistingFileHandlingMode ExistingFileHandlingMode { get { return existingFileHandling; } set { existingFileHandling = value; } }
        public bool RecreateFolderHierrarchy { get { return recreateFolderHierarchy; } set { recreateFolderHierarchy = value; } }
        public bool CreateDestinationFolder { get { return createDestinationFolder; } set { createDestinationFolder = value; } }
    }
}
