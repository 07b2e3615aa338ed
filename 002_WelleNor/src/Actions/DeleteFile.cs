/*
 * Deletes a configured list of files when the build runs, logging each path and recording which
 * were found and which were deleted. Paths are kept unexpanded, and are saved and loaded as File
 * items under Settings. They are expanded and normalized only inside Execute. A missing file
 * either logs a warning and lets the loop continue, or logs an error and stops the run, depending
 * on FailIfNotExist.
 */
using WelleNor.ActionSettingsUI2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace WelleNor.Actions
{
    public sealed class DeleteFile : Action
    {
        internal bool failIfNotExist;
        /// <summary>
        /// Paths as entered, possibly holding build variables; they stay unexpanded here so
        /// SaveToXml writes the variables back out.
        /// </summary>
        internal List<string> files = new List<string>();
        /// <summary>
        /// Gets each expanded path before its delete is attempted, so a path whose File.Delete
        /// throws appears here but not in deletedFiles.
        /// </summary>
        internal List<string> foundFiles = new List<string>();
        internal List<string> deletedFiles = new List<string>();

        public DeleteFile()
        {
        }

        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> settingsPages, ref int counter)
        {
            base.AddSettingsPages(settingsPages, ref counter);
            settingsPages.Add(new ActionSettingsUI2.DeleteFile());
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);

            var restored = (DeleteFile)action;
            // Appends the source action's paths to this list rather than replacing it; foundFiles
            // and deletedFiles are not copied.
            CommonHelpers.AddNonEmptyRange(this.files, restored.files);
            this.failIfNotExist = restored.failIfNotExist;
        }

        /// <summary>
        /// Determines whether to fail the operation if the file does not exist.
        /// </summary>
        public bool FailIfNotExist
        {
            get { return failIfNotExist; }
            set { failIfNotExist = value; }
        }

        internal override bool Execute()
        {
            for (int i = 0; i < files.Count; i++)
            {
                // Variables are expanded before normalizing, so a path that comes from a variable
                // is normalized too.
                var filename = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(files[i]));

                Log(CommonHelpers.Format("Deleting '{0}'", new object[] { filename }));

                if (File.Exists(filename))
                {
                    foundFiles.Add(filename);
                    File.Delete(filename);
                    deletedFiles.Add(filename);

                    Log("File deleted");
                }
                else
                {
                    // If failIfNotExist is false, a missing file is logged as a warning and the
                    // loop moves on. If it is true, it is logged as an error and Execute returns
                    // false, leaving later files undeleted.
                    Log(CommonHelpers.Format("'{0}' does not exist", new object[] { filename }), failIfNotExist ? LogMessageType.Error : LogMessageType.Warning);
                    if (failIfNotExist)
                        return false;
                }
            }
            return true;
        }

        internal override void LoadFromXml(XmlNode action)
        {
            base.LoadFromXml(action);

            this.failIfNotExist = action.GetAttribute(this.failIfNotExist, "FailIfNotExist");
            action.CollectXmlValues(this.files, "File", "Settings");
        }

        internal override void SaveToXml(XmlNode action)
        {
            base.SaveToXml(action);

            action.SetAttribute(failIfNotExist, "FailIfNotExist");
            // Each file is written under the "Settings" element as a "File" item, which is the
            // same layout that LoadFromXml collects from.
            action.SetXmlAttributes(this.files, "File", "Settings");
        }

        internal override string GetCategory()
        {
            return "57464080-ebb0-4cea-83de-d615dce938c2";
        }

        internal override string GetDisplayName()
        {
            return "DeleteFile";
        }

        internal override System.Drawing.Image GetIcon()
        {
            return Res.ImgDelete();
        }

        [Setting]
        public List<string> Files
        {
            get { return files; }
        }

        [Setting]
        public List<string> FoundFiles
        {
            get { return foundFiles; }
        }

        [Setting]
        public List<string> DeletedFiles
        {
            get { return deletedFiles; }
        }

        internal override string GetDescription()
        {
            // Built from the unexpanded paths, so the description shows variable names rather than
            // their run-time values.
            return CommonHelpers.JoinWithConjunction(files, "'");
        }
    }
}
