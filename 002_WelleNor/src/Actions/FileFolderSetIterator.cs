/*
 * Runs its child actions once for each entry of a file-and-folder set, which it finds by a stored
 * ID, and exposes the current entry's path and name to those children. Execute looks the set up
 * through RunningBuild, then locks and refreshes it. It sets the iteration count, then writes
 * currentPath and currentName before each ExecuteChildren call and calls EndIteration in a finally
 * block. When a thread has its own data, the Current getters read the per-thread variables that
 * SetThreadSpecificData stored under the same string-table keys; otherwise they read the fields.
 * The set ID is kept through XML attributes and CopyFrom.
 */
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using System.IO;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class FileFolderSetIterator : IteratorAction
    {
        /// <summary>
        /// Key passed to RunningBuild.Find in Execute and shown in the description; it is the only
        /// setting saved, loaded and copied.
        /// </summary>
        internal string fileFolderSetId;

        /// <summary>
        /// Overwritten with each key of the set's Files during Execute, so after the loop it still
        /// holds the last entry, and it stays null if the set was empty.
        /// </summary>
        internal string currentPath;

        internal string currentName;

        #region Public API

        /// <summary>
        /// Creates new FileFolderSetIterator instance.
        /// </summary>
        public FileFolderSetIterator()
        {
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(54351);
        }

        internal override string GetDescription()
        {
            string format = StringTable.ReadString(54400);
            object[] formatParams = new object[1];
            formatParams[0] = FormatHelper.GetSetting(fileFolderSetId);
            return CommonHelpers.Format(format, formatParams);
        }

        internal override Image GetIcon()
        {
            return FileFolderSetIcon.Invoke();
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20383);
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
        {
            base.AddSettingsPages(pages, ref index);
            SettingsPageAdder.InsertPage(pages, new FileFolderSetPanel2());
        }

        /// <summary>
        /// Gets or sets ID of file and folder set when iterating set.
        /// </summary>
        public string FileFolderSetID
        {
            get
            {
                return fileFolderSetId;
            }
            set
            {
                fileFolderSetId = value;
            }
        }

        /// <summary>
        /// Gets full path to file or folder during files or folders iteration.
        /// </summary>
        [Help]
        public string CurrentFileOrFolderPath
        {
            get
            {
                // Per-thread values win over the fields, so children on a thread with its own data
                // see the entry captured for that thread.
                if (IsAThreadWithSpecificData())
                {
                    return RunningBuild.GetThreadSpecifcVariable(this, StringTable.ReadString(54437)) as string;
                }
                else
                {
                    return currentPath;
                }
            }
        }

        /// <summary>
        /// Gets name of file or folder during files or folders iteration.
        /// </summary>
        [Help]
        public string CurrentFileOrFolderName
        {
            get
            {
                if (IsAThreadWithSpecificData())
                {
                    return RunningBuild.GetThreadSpecifcVariable(this, StringTable.ReadString(54484)) as string;
                }
                else
                {
                    return currentName;
                }
            }
        }

        #endregion
        #region Internal API

        public override void SetThreadSpecificData(string threadID)
        {
            base.SetThreadSpecificData(threadID);
            // Stores the values the getters return at this moment under the same keys the getters
            // read, so the thread keeps the entry that was current when this ran.
            RunningBuild.SetThreadSpecifcVariable(this, threadID, StringTable.ReadString(54437), CurrentFileOrFolderPathGetter.Invoke(this));
            RunningBuild.SetThreadSpecifcVariable(this, threadID, StringTable.ReadString(54484), CurrentFileOrFolderNameGetter.Invoke(this));
        }

        public override string GetIterationSectionName()
        {
            // The section name is built from currentPath, so it names the entry of the latest loop
            // step.
            return HelpTypeTopicBuilder.Invoke(IterationTypeNameGetter.Invoke(this), StringTable.ReadString(54531), currentPath);
        }

        internal override bool Execute()
        {
            FileFolderSetDefine fileFolderSet = RunningBuild.Find<FileFolderSetDefine>(fileFolderSetId);
            // A set ID that is unknown or unresolved yields Error, and no children run.
            if (fileFolderSet == null)
            {
                return Error(StringTable.ReadString(41236));
            }

            // Locking the set object makes Execute runs on the same set take turns; Refresh sits
            // inside the lock so that no other holder of the lock can change the Files list while
            // it is walked.
            lock (fileFolderSet)
            {
                fileFolderSet.Refresh();
                try
                {
                    // The count is taken from Files after the refresh and before the first child
                    // runs.
                    m_iterationCount = CollectionCountGetter.Invoke(fileFolderSet.Files);
                    foreach (string path in fileFolderSet.Files.Keys)
                    {
                        currentPath = path;

                        // For paths that pass this check, the name comes from the result of
                        // SingletonHolder0393, not from the raw path.
                        if (StringEndsWithChecker.Invoke(path, StringTable.ReadString(51766)))
                        {
                            currentName = Path.GetFileName(SingletonHolder0393.Invoke(path));
                        }
                        else
                        {
                            currentName = Path.GetFileName(path);
                        }

                        // Runs once per key; for an empty set the loop body never runs, yet
                        // EndIteration still runs and Execute returns true.
                        ExecuteChildren(false);
                    }
                }
                finally
                {
                    // Runs even when a child throws, and the exception then still leaves the lock.
                    EndIteration();
                }
            }

            return true;
        }

        internal override void SaveToXml(XmlNode action)
        {
            base.SaveToXml(action);
            CommonHelpers.SetAttribute(action, fileFolderSetId, StringTable.ReadString(41475));
        }

        internal override void LoadFromXml(XmlNode action)
        {
            base.LoadFromXml(action);
            // The current ID is passed to GetAttribute together with the attribute key.
            fileFolderSetId = CommonHelpers.GetAttribute(action, fileFolderSetId, StringTable.ReadString(41475));
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);
            FileFolderSetIterator iteratorAction = action as FileFolderSetIterator;
            // Copies only the ID; currentPath and currentName are run-time state and are not
            // carried over.
            fileFolderSetId = iteratorAction.fileFolderSetId;
        }

        #endregion
    }
}
