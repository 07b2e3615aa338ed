/*
 * Walks the processes running on the machine and runs the child actions once for each one. Before
 * each child run, the process's id, name, executable file name and Process object are stored in
 * fields. The public properties return these fields, or the copies held by the running build when
 * the current thread has its own data. SetThreadSpecificData takes a snapshot of the current
 * values into that per-thread store.
 */
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{ 
    public sealed class ProcessIterator : IteratorAction
    {
        #region Variables

        #region Internal
        //thread-specific
        internal int processId;
        /// <summary>
        /// Empty when reading the process name throws.
        /// </summary>
        internal string processName;
        /// <summary>
        /// Holds only the file-name part of the main module's path, so a path ending in
        /// "\tools\app.exe" gives "app.exe". Empty when the main module or its path can't be read.
        /// </summary>
        internal string processFileName;
        /// <summary>
        /// The process currently being visited. Set before the children run so they can reach it
        /// through the Process property.
        /// </summary>
        internal Process process;
        #endregion

        #endregion

        #region Constructors
        public ProcessIterator()
            : base()
        {

        }
        #endregion

        #region Override
        internal override string GetDisplayName()
        {
            return StringTable.ReadString(129367);
        }
        internal override Image GetIcon()
        {
            return Resources.ImageWindow();
        }
        internal override bool Execute()
        {
            try
            {
                // Each value is read in its own try, so one unreadable value does not skip the
                // process. A value that can't be read falls back to -1 or "" instead of keeping
                // the previous process's value.
                foreach (Process process in Process.GetProcesses())
                {
                    try
                    {
                        processId = process.Id;
                    }
                    catch
                    {
                        processId = -1;
                    }
                    try
                    {
                        processName = process.ProcessName;
                    }
                    catch
                    {
                        processName = "";
                    }
                    try
                    {
                        processFileName = Path.GetFileName(process.MainModule.FileName);
                    }
                    catch
                    {
                        processFileName = "";
                    }
                    this.process = process;

                    // The children run once per process, with the fields set above.
                    ExecuteChildren(false);
                }
            }
            finally
            {
                // Runs in finally, so EndIteration is called even when enumeration or a child
                // throws.
                EndIteration();
            }
            return true;
        }
        internal override string GetCategory()
        {
            return StringTable.ReadString(20513);
        }
        #endregion

        #region Properties
        [Help]
        public int ProcessID
        {
            get
            {
                // The key used here matches the one written in SetThreadSpecificData. The cast
                // assumes the stored value is an int.
                return IsAThreadWithSpecificData() ? (int)RunningBuild.GetThreadSpecifcVariable(this, StringTable.ReadString(129400)) : processId; 
            }
        }
        [Help]
        public string ProcessName
        {
            get
            {
                return IsAThreadWithSpecificData() ? (string)RunningBuild.GetThreadSpecifcVariable(this, StringTable.ReadString(129419)) : processName; 
            }
        }
        [Help]
        public string ProcessFileName
        {
            get
            {
                return IsAThreadWithSpecificData() ? (string)RunningBuild.GetThreadSpecifcVariable(this, StringTable.ReadString(129442)) : processFileName;
            }
        }
        [Help]
        public Process Process
        {
            get
            {
                return IsAThreadWithSpecificData() ? (Process)RunningBuild.GetThreadSpecifcVariable(this, StringTable.ReadString(129473)) : process;
            }
        }
        public override void SetThreadSpecificData(string threadID)
        {
            base.SetThreadSpecificData(threadID);
            // Each current value is read through its property and stored under the same key its
            // getter reads. Later reads on that thread then see this snapshot.
            RunningBuild.SetThreadSpecifcVariable(this, threadID, StringTable.ReadString(129473), Process);
            RunningBuild.SetThreadSpecifcVariable(this, threadID, StringTable.ReadString(129442), ProcessFileName);
            RunningBuild.SetThreadSpecifcVariable(this, threadID, StringTable.ReadString(129419), ProcessName);
            RunningBuild.SetThreadSpecifcVariable(this, threadID, StringTable.ReadString(129400), ProcessID);
        }
        #endregion
    }
}
