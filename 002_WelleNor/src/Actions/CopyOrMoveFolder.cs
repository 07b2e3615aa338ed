using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Xml;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Copies or moves every file and subfolder of a source folder into a destination folder,
    /// applying the chosen rule when a target file already exists.
    /// </summary>
    public sealed class CopyOrMoveFolder : Action
    {
        // variables
        internal string sourceFolder;
        internal string destinationFolder;
        internal bool copy = true;
        internal ExistingFileHandlingMode existingFileHandlingMode = ExistingFileHandlingMode.Overwrite;

        public CopyOrMoveFolder() { }
        internal override string GetDisplayName()
        {
            return "CopyOrMoveFolder";
        }
        internal override string GetDescription()
        {
            string action = "Move";
            if (copy)
                action = "Copy";
            return string.Format("{2} '{0}' to '{1}'", sourceFolder, destinationFolder, action);
        }
        internal override string GetCategory()
        {
            return "Filework";
        }
        internal override void AddDependencies(List<string> relevantVariables)
        {
            base.AddDependencies(relevantVariables);
            // Registers "destination", the same name the destination path is saved under in XML.
            relevantVariables.Add("destination");
        }
        internal override System.Drawing.Image GetIcon()
        {
            return Icons.copyOrMoveFolder;
        }
        public string SourceFolder
        {
            get
            {
                return sourceFolder;
            }
            set
            {
                sourceFolder = value;
            }
        }
        public string DestinationFolder
        {
            get
            {
                return destinationFolder;
            }
            set
            {
                destinationFolder = value;
            }
        }
        internal override bool Execute()
        {
            string expandedSource = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(sourceFolder));
            if (string.IsNullOrEmpty(expandedSource))
                return Error("No source folder specified");
            string expandedDestination = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(destinationFolder));
            if (string.IsNullOrEmpty(expandedDestination))
                return Error("No destination folder specified");
            // Only exact text is compared, ignoring case; a destination given in another form, or
            // nested inside the source, is not caught here.
            if (String.Compare(expandedSource, expandedDestination, true) == 0) // case insensitive equals
                return Error("Source and destination folder is the same");

            CopyFolderContents(expandedSource, expandedDestination);
            return true;
        }

        internal void CopyFolderContents(string source, string destination)
        {
            // prepare folder
            if (!Directory.Exists(destination))
            {
                DirectoryInfo destDir = Directory.CreateDirectory(destination);
            }

            // copy/move files
            foreach (string fileName in Directory.GetFiles(source))
            {
                // Keeps the source file name, so a destination such as D:\out with source file
                // a.txt becomes D:\out\a.txt.
                string destFile = Path.Combine(destination, Path.GetFileName(fileName));

                handleFileCopyAction(fileName, destFile);
            }

            // copy/move directories
            foreach (string folderName in Directory.GetDirectories(source))
            {
                // Recurses with the same relative name, mirroring the source tree under the
                // destination.
                string destDir = Path.Combine(destination, Path.GetFileName(folderName));
                CopyFolderContents(folderName, destDir);
            }

            // if all files and directories were moved then remove the source directory
            if (!copy && Directory.GetFileSystemEntries(source).Length == 0)
            {
                // Runs once per folder level after its subfolders have recursed, so with move each
                // nested source folder that is left empty is deleted as soon as its own contents
                // are handled, deepest first.
                CommonHelpers.DeleteDirectoryRecursive(source);
            }
        }

        public bool Copy
        {
            get
            {
                return copy;
            }
            set
            {
                copy = value;
            }
        }
        public ExistingFileHandlingMode ExistingFileHandlingMode
        {
            get
            {
                return existingFileHandlingMode;
            }
            set
            {
                existingFileHandlingMode = value;
            }
        }
        /// <summary>
        /// Copies or moves one file, first applying the existing-file rule; a plain Overwrite mode
        /// falls through the checks and replaces the target.
        /// </summary>
        private void handleFileCopyAction(string source, string destination)
        {
            // Every file is logged through warning before the existing-file checks, including
            // files that end up skipped.
            Log(String.Format("{0} file '{1}' to '{2}'", (copy ? "Copy" : "Move"), source, destination));

            // at this point, some more sanitizing is done dependent on the existing file handling mode
            bool destinationGetsOverwritten = false; // gets set if the destination file will get overwritten
            if (File.Exists(destination))
            {
                destinationGetsOverwritten = true;
                // destination already exists
                if (existingFileHandlingMode == ExistingFileHandlingMode.Fail)
                {
                    // Fail aborts the whole run on the first clash; files already handled before
                    // it stay copied or moved.
                    throw new Exception("Destination file " + destination + " already exists, chancel operation");
                }
                else if (existingFileHandlingMode == ExistingFileHandlingMode.Skip)
                {
                    // cancel action for this file
                    Log(String.Format("Skip copying '{0}' because target file already exists", destination));
                    return;
                }
                else if (existingFileHandlingMode == ExistingFileHandlingMode.OverwriteIfNewer)
                {
                    // Overwrites only when the source was written strictly later; equal timestamps
                    // keep the destination. Times are compared in UTC, so local time zone changes
                    // do not flip the result.
                    if (File.GetLastWriteTimeUtc(destination) >= File.GetLastWriteTimeUtc(source))
                    {
                        // skip copying of files that are older than the destination
                        Log(String.Format("Skip copying '{0}' because target file is same age or newer", destination));
                        return;
                    }
                }
                else if (existingFileHandlingMode == ExistingFileHandlingMode.OverwriteIfOlder)
                {
                    // Overwrites only when the source is strictly older than the destination;
                    // equal timestamps keep the destination.
                    if (File.GetLastWriteTimeUtc(destination) <= File.GetLastWriteTimeUtc(source))
                    {
                        // skip copying of files that are newer than the destination
                        Log(String.Format("Skip copying '{0}' because target file is same age or older", destination));
                        return;
                    }
                }
            }

            // all sanity checks did not result in cancelling the file transfer, so go ahead with copying/moving now
            if (copy)
            {
                // The overwrite flag is always true; whether overwriting is allowed was already
                // decided above.
                File.Copy(source, destination, true);
                Log("Copied file successfully!");
            }
            else
            {
                // File.Move throws when the target exists, so an existing destination is deleted
                // first; the delete and the move are separate calls.
                if (destinationGetsOverwritten)
                {
                    // delete destination file first, if we do no that we can get in several problems such as the
                    // ArgumentException: Cannot create a file when that file already exists. System.IO.File.Move(String sourceFileName, String destFileName)
                    File.Delete(destination);
                }
                File.Move(source, destination);
                Log("Moved file successfully!");
            }
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            // Attribute names here must match those read in LoadFromXml, including the capitalized
            // "Copy".
            CommonHelpers.SetAttribute(node, sourceFolder, "source");
            CommonHelpers.SetAttribute(node, destinationFolder, "destination");
            CommonHelpers.SetAttribute(node, copy, "Copy");
            CommonHelpers.SetAttribute<ExistingFileHandlingMode>(node, existingFileHandlingMode, "existing_file_handling_mode");
        }
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            // Each current field value is passed as the fallback, so a missing attribute keeps the
            // default set on the field.
            sourceFolder = CommonHelpers.GetAttribute(node, sourceFolder, "source");
            destinationFolder = CommonHelpers.GetAttribute(node, destinationFolder, "destination");
            copy = CommonHelpers.GetAttribute(node, copy, "Copy");
            existingFileHandlingMode = CommonHelpers.GetAttribute<ExistingFileHandlingMode>(node, existingFileHandlingMode, "existing_file_handling_mode");
        }
        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);
            // Assumes source is a CopyOrMoveFolder; any other type leaves action null and the next line
            // throws.
            CopyOrMoveFolder action = source as CopyOrMoveFolder;
            sourceFolder = action.sourceFolder;
            destinationFolder = action.destinationFolder;
            copy = action.copy;
            existingFileHandlingMode = action.existingFileHandlingMode;
        }
        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int activePageIndex)
        {
            base.AddSettingsPages(pages, ref activePageIndex);
            pages.Add(new CopyOrMoveFolderSettingsControl());
        }
    }
}
