/*
 * A condition action that decides whether two files match through up to three checks (last-write
 * time, size and byte contents), each enabled by a flag. Execute expands build variables in both
 * stored paths and normalizes them. It reports an error if either result is empty, then runs the
 * enabled checks in the order date, size, contents. The first mismatch is logged and returns
 * false. The other members connect the same three fields to the settings pages, the description
 * text, XML persistence and copying between actions.
 */
using System;
using System.Collections.Generic;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.Xml;
using System.Drawing;
using System.IO;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    public sealed class AreFilesEqual : ConditionAction
    {
        /// <summary>
        /// Holds the path exactly as entered, which may contain build variables; these are expanded
        /// only inside Execute, so the stored text is what gets shown and saved.
        /// </summary>
        internal string File1Path;
        internal string File2Path;
        /// <summary>
        /// The options are flags combined bitwise; a new action starts with only the byte-by-byte
        /// contents check enabled.
        /// </summary>
        internal FileComparisonOptions ComparisonOptions = FileComparisonOptions.CompareFileContents;

        internal override Image GetIcon()
        {
            return Resources.FileCompare16x16;
        }

        public string File1
        {
            get { return File1Path; }
            set { File1Path = value; }
        }

        public string File2
        {
            get { return File2Path; }
            set { File2Path = value; }
        }

        public FileComparisonOptions Options
        {
            get { return ComparisonOptions; }
            set { ComparisonOptions = value; }
        }

        internal override bool Execute()
        {
            // Variables are expanded before normalizing, so a path built entirely from a variable
            // that expands to nothing fails here with the File1-not-set error.
            string file1 = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(File1Path));
            if (CommonHelpers.IsNullOrEmpty(file1))
                return Error(Resources.AreFilesEqualFile1NotSet);

            string file2 = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(File2Path));
            if (CommonHelpers.IsNullOrEmpty(file2))
                return Error(Resources.AreFilesEqualFile2NotSet);

            Log(Resources.AreFilesEqualFile1IsLabel + file1);
            Log(Resources.AreFilesEqualFile2IsLabel + file2);

            // Each check is tested with a bitwise AND, so any combination can run; with the
            // modified-date and size flags both set, a file pair must pass both to reach the end.
            if ((ComparisonOptions & FileComparisonOptions.CompareFileModifiedDate) != 0)
            {
                Log(Resources.AreFilesEqualCheckingFileModified, LogMessageType.Detail);
                DateTime t1 = File.GetLastWriteTime(file1);
                DateTime t2 = File.GetLastWriteTime(file2);

                Log(Resources.AreFilesEqualFile1ModifiedLabel + t1.ToString(), LogMessageType.Detail);
                Log(Resources.AreFilesEqualFile2ModifiedLabel + t2.ToString(), LogMessageType.Detail);

                // Uses exact DateTime equality, so files with identical contents but different
                // write times fail this check.
                if (t1 != t2)
                {
                    Log(Resources.AreFilesEqualNotModifiedSameDate);
                    return false;
                }
                Log(Resources.AreFilesEqualModifiedSameDate);
            }

            if ((ComparisonOptions & FileComparisonOptions.CompareFileSize) != 0)
            {
                Log(Resources.AreFilesEqualCheckingFileSize, LogMessageType.Detail);
                FileInfo fi1 = new FileInfo(file1);
                FileInfo fi2 = new FileInfo(file2);

                Log(Resources.AreFilesEqualFile1SizeLabel + fi1.Length.ToString(), LogMessageType.Detail);
                Log(Resources.AreFilesEqualFile2SizeLabel + fi2.Length.ToString(), LogMessageType.Detail);

                if (fi1.Length != fi2.Length)
                {
                    Log(Resources.AreFilesEqualSameSizeTestFailed);
                    return false;
                }
                Log(Resources.AreFilesEqualSameSizeTestPassed);
            }

            if ((ComparisonOptions & FileComparisonOptions.CompareFileContents) != 0)
            {
                Log(Resources.AreFilesEqualCheckingFileContents, LogMessageType.Detail);
                using (FileStream s1 = File.OpenRead(file1))
                using (FileStream s2 = File.OpenRead(file2))
                {
                    // Lengths are compared again here even when the size check ran, so files of
                    // different length are rejected before any bytes are read.
                    if (s1.Length != s2.Length)
                    {
                        Log(Resources.AreFilesEqualFile1SizeLabel + s1.Length.ToString());
                        Log(Resources.AreFilesEqualFile2SizeLabel + s2.Length.ToString());

                        Log(Resources.AreFilesEqualSameSizeTestFailed);
                        return false;
                    }

                    // Both files are read in parallel in 1024-byte blocks, one block from each per
                    // pass.
                    byte[] buffer1 = new byte[1024];
                    byte[] buffer2 = new byte[1024];

                    int bytesread1 = 0;
                    int bytesread2 = 0;
                    // The loop continues only while the last read filled the whole buffer; for two
                    // 2500-byte files the reads return 1024, 1024 and 452, and the loop stops
                    // after the third pass.
                    do
                    {
                        bytesread1 = s1.Read(buffer1, 0, buffer1.Length);
                        bytesread2 = s2.Read(buffer2, 0, buffer2.Length);

                        // If the two reads return different byte counts at the same position, the
                        // files are treated as having different contents.
                        if(bytesread1 != bytesread2)
                        {
                            Log(Resources.AreFilesEqualNotSameContents);
                            return false;
                        }

                        // Each pass scans all 1024 positions of both buffers and returns on the
                        // first differing byte.
                        for (int i = 0; i < buffer1.Length; i++)
                        {
                            if (buffer1[i] != buffer2[i])
                            {
                                Log(Resources.AreFilesEqualNotSameContents);
                                return false;
                            }
                        }

                    }
                    while (bytesread1 >= buffer1.Length);

                    Log(Resources.AreFilesEqualSameContents);
                }
            }
            // Reached when every enabled check passed, or when no option flag is set at all.
            return true;
        }

        internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> settings, ref int selattrpage)
        {
            base.AddSettingsPages(settings, ref selattrpage);
            // The base class adds its pages first, then this action appends its own settings page
            // after them.
            settings.Add(new AreFilesEqualSettingsControl());
        }

        internal override string GetDisplayName()
        {
            return "AreFilesEqualActionEvaluatesTo";
        }

        internal override string GetDescription()
        {
            // Formats the raw stored paths, so variables appear unexpanded in the description.
            return (string.Format(Resources.AreFilesEqualInfoString, File1Path, File2Path));
        }

        internal override void AddDependencies(List<string> textlist)
        {
            base.AddDependencies(textlist);
            textlist.Add(Resources.AreFilesEqualDescription);
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            // The attribute names "file1", "file2" and "options" must stay identical to those read
            // in LoadFromXml.
            CommonHelpers.SetAttribute(node, File1Path, "file1");
            CommonHelpers.SetAttribute(node, File2Path, "file2");
            CommonHelpers.SetAttribute<FileComparisonOptions>(node, ComparisonOptions, "options");
        } 

        internal override void LoadFromXml(XmlNode node)
        {
            // Base attributes are loaded first, in the same order SaveToXml writes them.
            base.LoadFromXml(node);
            File1Path = CommonHelpers.GetAttribute(node, File1Path, "file1");
            File2Path = CommonHelpers.GetAttribute(node, File2Path, "file2");
            ComparisonOptions = CommonHelpers.GetAttribute<FileComparisonOptions>(node, ComparisonOptions, "options");
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);
            // The source is cast to AreFilesEqual and its three fields are copied directly onto
            // this instance.
            AreFilesEqual afe = source as AreFilesEqual;
            File1Path = afe.File1Path;
            File2Path = afe.File2Path;
            ComparisonOptions = afe.ComparisonOptions;
        }
    }
}
