/*
 * Refreshes one named file/folder set while a build runs: Execute looks the set up by the stored
 * id, refreshes it under a lock and logs how many files it now holds. That id is the action's only
 * state of its own. It is edited through the settings panel, saved and loaded as the "FFSID"
 * attribute, and copied by CopyFrom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.Drawing;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    public sealed class FileFolderSetRefresh : Action
    {
        /// <summary>
        /// Id of the FileFolderSetDefine to look up in the running build.
        /// </summary>
        internal string fileFolderSetId;

        public FileFolderSetRefresh()
        {
        }

        internal override string GetDisplayName()
        {
            return "com.cyleto.files.fileset.refresh";
        }

        internal override string GetDescription()
        {
            return string.Format("Refresh file/folder set \"{0}\"", FormatHelper.GetSetting(fileFolderSetId));
        }

        internal override Image GetIcon()
        {
            return Resources.Images.reload_16;
        }

        internal override string GetCategory()
        {
            return "com.cyleto.files.fileset/basic";
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int activePageIndex)
        {
            base.AddSettingsPages(pages, ref activePageIndex);

            //here's everything there is to know about the file and folder set definition
            pages.Add(new FileFolderSetSettingsPanel());
        }

        public string FileFolderSetID
        {
            get { return fileFolderSetId; }
            set { fileFolderSetId = value; }
        }

        internal override bool Execute()
        {
            // Find gives null when no set in the build matches the id, and Execute then reports an
            // error instead of refreshing.
            FileFolderSetDefine ffsd = RunningBuild.Find<FileFolderSetDefine>(fileFolderSetId);

            if (ffsd == null) { return Error("Cannot be \"Undefined\""); }

            // Locking the set object keeps Refresh and the Files.Count read together against other
            // code that locks the same set.
            lock (ffsd)
            {
                Log("Refreshing File/Folder set");

                ffsd.Refresh();

                Log("FFSD_Result" + ffsd.Files.Count);
            }

            return true;
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            CommonHelpers.SetAttribute(node, fileFolderSetId, "FFSID");
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            fileFolderSetId = CommonHelpers.GetAttribute(node, fileFolderSetId, "FFSID");
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);

            // The source is expected to be a FileFolderSetRefresh; only its id is copied here.
            FileFolderSetRefresh action = source as FileFolderSetRefresh;

            fileFolderSetId = action.fileFolderSetId;
        }
    }
}
