/*
 * Writes to the build log the entries of a file/folder set defined by another action and found by
 * ID in the running build. Execute locks the set, refreshes it, logs the entry count and then each
 * key of its Files collection, one line apiece. Only the set ID is stored, persisted under the
 * "fileFolderSetID" attribute that both XML methods use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using WelleNor;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.Windows.Forms;

namespace WelleNor.Actions {
	public sealed class FileFolderSetLogItems : Action {
		#region implementation
  
		#region data members
		
		internal string FileFolderSetIdValue;

        #endregion // data members

		public FileFolderSetLogItems () : base () {}

		#region behaviour

		internal override string GetDisplayName () {
			return StringTable.ReadString (109938);
		}

		internal override string GetDescription () {
			return CommonHelpers.Format (StringTable.ReadString (109989), new object[] { FormatHelper.GetSetting (FileFolderSetIdValue) });
		}

		internal override System.Drawing.Image GetIcon () {
			return Icons4.fileset_log;
		}

		internal override string GetCategory () {
			return StringTable.ReadString (20383);
		}

		internal override void AddSettingsPages (List<IActionSettingsPage> pages, ref int activePageIndex) {
			base.AddSettingsPages (pages, ref activePageIndex);
			pages.Add (new FileFolderSetLogItemsPanel ());
		}

		public string FileFolderSetID {
			get { return FileFolderSetIdValue; }
			set { FileFolderSetIdValue = value; }
		}

        internal override bool Execute()
        {
            FileFolderSetDefine FileFolderSetReference;
            // A missing set yields an error result instead of an exception, and nothing is listed.
            FileFolderSetReference = RunningBuild.Find<FileFolderSetDefine>(FileFolderSetIdValue);
            if (FileFolderSetReference == null)
                return Error(StringTable.ReadString(41236));

            // The lock covers both the refresh and the listing, so actions locking the same set
            // cannot change Files while it is counted and enumerated.
            lock (FileFolderSetReference)
            {
                // Refresh must run before Files is read; the count and the keys below come
                // from this call.
                FileFolderSetReference.Refresh();

                // The count is logged first, so a set with 0 entries produces only this one line.
                Log(string.Format(StringTable.ReadString(110030), FileFolderSetReference.Files.Count));
                foreach (string EnumeratedItem in FileFolderSetReference.Files.Keys)
                    Log(EnumeratedItem);
            }

            return (true);
        }

		internal override void SaveToXml (XmlNode node) {
			base.SaveToXml (node);
			CommonHelpers.SetAttribute (node, FileFolderSetIdValue, "fileFolderSetID");
		}

		internal override void LoadFromXml (XmlNode node) {
			base.LoadFromXml (node);
			// The current value is passed with the attribute name, which must stay identical to
			// the one SaveToXml writes.
			FileFolderSetIdValue = CommonHelpers.GetAttribute (node, FileFolderSetIdValue, "fileFolderSetID");
		}

		internal override void CopyFrom (Action source) {
			base.CopyFrom (source);
			FileFolderSetLogItems fda = source as FileFolderSetLogItems;
			FileFolderSetIdValue = fda.FileFolderSetIdValue;
		}

		#endregion // behaviour
		#endregion // implemetation
	}
}
