/*
 * Runs the child actions once for each drive on the machine and exposes the current drive's name
 * through Drive while they run. During the loop, CurrentDrive is overwritten before each pass.
 * SetThreadSpecificData copies the Drive value into a per-thread variable, and threads with their
 * own data read that copy instead of the shared field.
 */
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class DriveIterator : IteratorAction
    {
        internal string CurrentDrive;
        public DriveIterator()
            : base()
        {

        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(129780);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return ActionImageProvider.GetDriveIterator();
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20331);
        }
        [Help]
        public string Drive
        {
            get
            {
                // Threads with their own data read the value stored by SetThreadSpecificData, not
                // the shared CurrentDrive.
                if (IsAThreadWithSpecificData())
                {
                    return (string)RunningBuild.GetThreadSpecifcVariable(this, StringTable.ReadString(22893));
                }
                else
                {
                    return CurrentDrive;
                }
            }
        }
        public override void SetThreadSpecificData(string threadID)
        {
            base.SetThreadSpecificData(threadID);
            // Drive is read after the base call, and that value is stored under threadID.
            RunningBuild.SetThreadSpecifcVariable(this, threadID, StringTable.ReadString(22893), Drive);
        }
        internal override bool Execute()
        {
            try
            {
                foreach (System.IO.DriveInfo drive in System.IO.DriveInfo.GetDrives())
                {
                    // DriveInfo.Name is the drive's root, such as "C:\".
                    CurrentDrive = drive.Name;
                    ExecuteChildren(false);
                }
            }
            finally
            {
                // EndIteration runs even when a child action throws. Execute returns true whenever
                // the loop finishes.
                EndIteration();
            }
            return true;
        }
    }
}
