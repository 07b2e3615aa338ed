/*
 * Defines a build action that writes configured text to a file, with settings that round-trip
 * through an XML action node. Execute expands variables in the path, rejects an empty result and
 * applies the existing-file mode. If the file is absent, it makes sure the target folder is
 * present or creates it. It then expands the contents and writes them with the configured
 * encoding. CopyFrom, LoadFromXml and SaveToXml each handle the same five fields, so a new setting
 * has to be added to all three.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    /// <summary>
    /// An action that creates a text file containing specified text
    /// </summary>
    public sealed class CreateTextFile : Action
    {
        #region XML members
        /// <summary>
        /// Stored unexpanded; variables in both strings are only resolved inside Execute, so saving
        /// or copying keeps the variable references intact.
        /// </summary>
        internal string filePath, fileContents;
        internal bool createFolderIfRequired;
        /// <summary>
        /// Overwrite is the default, so an existing file is replaced unless the mode is changed to
        /// Fail or Skip.
        /// </summary>
        internal ExistingFileHandlingMode overwriteMode = ExistingFileHandlingMode.Overwrite;
        /// <summary>
        /// Holds an encoding name rather than an Encoding object; Utilities.ParseEncoding turns it
        /// back into an encoding on every write.
        /// </summary>
        internal string encoding = System.Text.Encoding.Unicode.EncodingName;
        #endregion

        /// <summary>
        /// Creates a new <see cref="CreateTextFile"/>.
        /// </summary>
        public CreateTextFile()
        {
        }

        #region Action overrides

        internal override string GetDisplayName()
        {
            return Strings.CreateTextFile_Name;
        }

        internal override string GetTooltip()
        {
            return StringTable.ReadString(94944);
        }

        internal override void AddDependencies(List<string> files)
        {
            base.AddDependencies(files);
            // The dependency name comes from the string table, like every attribute name this
            // class reads or writes.
            files.Add(StringTable.ReadString(94977));
        }

        internal override Image GetIcon()
        {
            return Resources.CreateTextFile;
        }

        #endregion

        /// <summary>
        /// Gets or sets the file to create.
        /// </summary>
        public string File { get { return filePath; } set { filePath = value; } }

        /// <summary>
        /// Gets or sets the text to add to the file.
        /// </summary>
        public string Contents { get { return fileContents; } set { fileContents = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether the folder where to create the file should be created, if required.
        /// </summary>
        public bool CreateFolderIfRequired { get { return createFolderIfRequired; } set { createFolderIfRequired = value; } }

        /// <summary>
        /// Gets or sets a value specifying how to handle cases when the target file already exists.
        /// </summary>
        public ExistingFileHandlingMode OverwriteMode { get { return overwriteMode; } set { overwriteMode = value; } }

        /// <summary>
        /// Gets or sets the encoding to use when saving the file.
        /// </summary>
        public string Encoding { get { return encoding; } set { encoding = value; } }

        #region Action overrides

        internal override string GetDescription()
        {
            return String.Format(Strings.CreateTextFile_DisplayCaption, filePath);
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);
            // The `as` cast yields null for any other action type, and the next line then throws,
            // so callers must pass a CreateTextFile.
            CreateTextFile src = action as CreateTextFile;
            filePath = src.filePath;
            fileContents = src.fileContents;
            createFolderIfRequired = src.createFolderIfRequired;
            overwriteMode = src.overwriteMode;
            encoding = src.encoding;
        }

        internal override void LoadFromXml(XmlNode actionNode)
        {
            base.LoadFromXml(actionNode);
            // Uses the same string table keys as SaveToXml, so a node written there loads back
            // into the same fields.
            filePath = CommonHelpers.GetAttribute(actionNode, filePath, StringTable.ReadString(4240));
            fileContents = CommonHelpers.GetAttribute(actionNode, fileContents, StringTable.ReadString(95033));
            createFolderIfRequired = CommonHelpers.GetAttribute(actionNode, createFolderIfRequired, StringTable.ReadString(95050));
            overwriteMode = CommonHelpers.GetAttribute(actionNode, overwriteMode, StringTable.ReadString(65350));
            encoding = CommonHelpers.GetAttribute(actionNode, encoding, StringTable.ReadString(27346));
        }

        internal override void SaveToXml(XmlNode actionNode)
        {
            base.SaveToXml(actionNode);
            CommonHelpers.SetAttribute(actionNode, filePath, StringTable.ReadString(4240));
            CommonHelpers.SetAttribute(actionNode, fileContents, StringTable.ReadString(95033));
            CommonHelpers.SetAttribute(actionNode, createFolderIfRequired, StringTable.ReadString(95050));
            CommonHelpers.SetAttribute(actionNode, overwriteMode, StringTable.ReadString(65350));
            CommonHelpers.SetAttribute(actionNode, encoding, StringTable.ReadString(27346));
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int treeLevel)
        {
            base.AddSettingsPages(pages, ref treeLevel);
            pages.Add(new CreateTextFileSettingsControl());
        }

        internal override bool Execute()
        {
            // Variables are expanded before normalizing, so the normalized path also covers any
            // path text the variables supply.
            string expandedPath = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(filePath));

            if (CommonHelpers.IsNullOrEmpty(expandedPath))
                return Error(Strings.CreateTextFile_Err_EmptyFileName);

            // Existence is checked once and reused by both the mode check and the folder check
            // below.
            bool exists = System.IO.File.Exists(expandedPath);

            Log(String.Format(Strings.CreateTextFile_Msg_CreatingFile, expandedPath));

            // Worked case: with Skip and an existing file, Execute returns at the Skip call before
            // any folder check or write. With Overwrite and an existing file, no branch returns,
            // so control goes straight to the write.
            if (overwriteMode == ExistingFileHandlingMode.Fail)
            {
                if (exists)
                    return Error(Strings.CreateTextFile_Err_OverwriteMode);
            }
            else if (overwriteMode == ExistingFileHandlingMode.Skip)
            {
                if (exists)
                    return Skip(Strings.CreateTextFile_Msg_Skipped);
            }

            // The folder is only checked when the file is absent, since an existing file implies
            // its folder exists.
            if (!exists)
            {
                string folder = Path.GetDirectoryName(expandedPath);
                if (!Directory.Exists(folder))
                {
                    if (createFolderIfRequired)
                    {
                        Log(String.Format(Strings.CreateTextFile_Msg_CreatingFolder, folder));
                        Directory.CreateDirectory(folder);
                        Log(Strings.CreateTextFile_Msg_Created);
                    }
                    else
                    {
                        // With folder creation off, a missing folder ends the action as an error
                        // without writing anything.
                        return Error(String.Format(Strings.CreateTextFile_Err_FolderNotFound, folder));
                    }
                }
            }
            
            Log(Strings.CreateTextFile_Msg_WritingData);
            // Contents are expanded only after every check has passed, so a skipped or failed run
            // never expands them.
            string expandedContents = RunningBuild.ExpandVariables(fileContents);
            // WriteAllText replaces any existing content rather than appending, which is what the
            // Overwrite mode relies on.
            System.IO.File.WriteAllText(expandedPath, expandedContents, Utilities.ParseEncoding(encoding));

            // Only a completed write reaches here; every early exit returns the result of Error or
            // Skip instead.
            return true;
        }
        
        #endregion
    }
}
