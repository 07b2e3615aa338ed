using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Drawing;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Provides information about a logical drive.
    /// </summary>
    public sealed class GetDriveInfo : Action
    {
        #region Private Variables

        internal string drive;

        private string _fileSystem;
        private string _driveType;
        private bool _isReady;
        private string _rootDirectory;
        private string _volumeLabel;
        private long _availableFreeSpace;
        private long _totalFreeSpace;
        private long _totalSize;
        private long _usedSpace;

        private string _availableFreeSpaceFormatted;
        private string _totalFreeSpaceFormatted;
        private string _totalSizeFormatted;
        private string _usedSpaceFormatted;

        #endregion

        #region Public variables

        /// <summary>
        /// The drive.
        /// </summary>
        public string Drive
        {
            // Holds the raw setting, which may contain variables; Run expands it into a local
            // and leaves the setting as it is.
            get { return drive; }
            set { drive = value; }
        }

        #endregion

        #region Private Functions

        internal override bool Execute()
        {
            // The expanded value goes into a local, so a later run or save still sees the
            // original variable reference.
            string expandedDrive = RunningBuild.ExpandVariables(drive);

            #region Check For Errors

            // Check the drive is not empty.
            if (string.IsNullOrEmpty(expandedDrive)) { return Error("<<unknown_drive>>"); }

            #endregion

            // A lone drive letter such as "C" gets its colon, as "C\" would have no root.
            if (expandedDrive.Length == 1 && Char.IsLetter(expandedDrive[0]))
                expandedDrive += ":";

            // If the drive doesn't end in a backslash, add one.
            expandedDrive = CommonHelpers.EnsureTrailingBackslash(CommonHelpers.NormalizePath(expandedDrive));

            // DriveInfo is given a root such as "C:\".
            System.IO.DriveInfo driveInfo = new DriveInfo(expandedDrive);

            #region Check For Errors

            // Check if the current drive exists.
            try { string format = driveInfo.DriveFormat; }
            catch (System.IO.DriveNotFoundException e) { return Error(CommonHelpers.FlattenExceptionMessages(e)); }
            catch { }

            #endregion

            // Each space figure is read only when the drive is ready; otherwise strings become
            // null and sizes become -1, so -1 is the marker for "not available" rather than an
            // empty drive.
            FileSystem = driveInfo.IsReady ? driveInfo.DriveFormat : null;
            AvailableFreeSpace = driveInfo.IsReady ? driveInfo.AvailableFreeSpace : -1;
            // DriveType and RootDirectory need no readiness check and are always filled, even for
            // a drive with no media.
            DriveType = driveInfo.DriveType.ToString();
            IsReady = driveInfo.IsReady;
            RootDirectory = driveInfo.RootDirectory.FullName;
            TotalFreeSpace = driveInfo.IsReady ? driveInfo.TotalFreeSpace : -1;
            TotalSize = driveInfo.IsReady ? driveInfo.TotalSize : -1;
            VolumeLabel = driveInfo.IsReady ? driveInfo.VolumeLabel : null;
            // Used space is total size minus total free space, not minus available free space, so
            // space reserved for other users still counts as free. For example, a 500 GB drive
            // with 120 GB total free reports 380 GB used.
            UsedSpace = driveInfo.IsReady ? driveInfo.TotalSize - driveInfo.TotalFreeSpace : -1;
            // The formatted values are derived from the raw properties just set, so these lines
            // must stay after them; when the drive is not ready they format -1.
            AvailableFreeSpaceFormatted = CommonHelpers.FormatByteSize(AvailableFreeSpace);
            TotalFreeSpaceFormatted = CommonHelpers.FormatByteSize(TotalFreeSpace);
            TotalSizeFormatted = CommonHelpers.FormatByteSize(TotalSize);
            UsedSpaceFormatted = CommonHelpers.FormatByteSize(UsedSpace);

            return true;
        }

        #endregion

        #region Public Function Parameters

        /// <summary>
        ///Gets the name of the file system.
        /// </summary>
        [Help]
        public string FileSystem
        {
            get { return _fileSystem; }
            internal set { _fileSystem = value; }
        }

        /// <summary>
        ///Gets a value indicating the drive type.
        /// </summary>
        [Help]
        public string DriveType
        {
            get { return _driveType; }
            internal set { _driveType = value; }
        }

        /// <summary>
        ///Gets a value indicating whether a drive is ready.
        /// </summary>
        [Help]
        public bool IsReady
        {
            get { return _isReady; }
            internal set { _isReady = value; }
        }

        /// <summary>
        ///Gets the root directory of a drive.
        /// </summary>
        [Help]
        public string RootDirectory
        {
            get { return _rootDirectory; }
            internal set { _rootDirectory = value; }
        }

        /// <summary>
        ///Gets or sets the volume label of a drive.
        /// </summary>
        [Help]
        public string VolumeLabel
        {
            get { return _volumeLabel; }
            internal set { _volumeLabel = value; }
        }

        /// <summary>
        ///Gets the amount of available free space on a drive.
        /// </summary>
        [Help]
        public long AvailableFreeSpace
        {
            get { return _availableFreeSpace; }
            internal set { _availableFreeSpace = value; }
        }

        /// <summary>
        ///Gets the total free space available on a drive.
        /// </summary>
        [Help]
        public long TotalFreeSpace
        {
            get { return _totalFreeSpace; }
            internal set { _totalFreeSpace = value; }
        }

        /// <summary>
        ///Gets the total size of storage space on a drive.
        /// </summary>
        [Help]
        public long TotalSize
        {
            get { return _totalSize; }
            internal set { _totalSize = value; }
        }

        /// <summary>
        ///Gets the amount of used space on a drive.
        /// </summary>
        [Help]
        public long UsedSpace
        {
            get { return _usedSpace; }
            internal set { _usedSpace = value; }
        }

        /// <summary>
        ///Gets the human readubale amount of available free space on a drive.
        /// </summary>
        [Help]
        public string AvailableFreeSpaceFormatted
        {
            get { return _availableFreeSpaceFormatted; }
            internal set { _availableFreeSpaceFormatted = value; }
        }

        /// <summary>
        ///Gets the human readubale total free space available on a drive.
        /// </summary>
        [Help]
        public string TotalFreeSpaceFormatted
        {
            get { return _totalFreeSpaceFormatted; }
            internal set { _totalFreeSpaceFormatted = value; }
        }

        /// <summary>
        ///Gets the human readubale total size of storage space on a drive.
        /// </summary>
        [Help]
        public string TotalSizeFormatted
        {
            get { return _totalSizeFormatted; }
            internal set { _totalSizeFormatted = value; }
        }

        /// <summary>
        ///Gets the human readubale amount of used space on a drive.
        /// </summary>
        [Help]
        public string UsedSpaceFormatted
        {
            // Unlike the other result properties this setter is public, so outside code can
            // overwrite the value.
            get { return _usedSpaceFormatted; }
            set { _usedSpaceFormatted = value; }
        }


        #endregion

        #region Abstract Functions

        /// <summary>
        /// Gets a value indicating the name of the function.
        /// </summary>
        /// <returns></returns>
        internal override string GetDisplayName()
        {
            return "Get Drive Info";
        }

        /// <summary>
        /// Gets the represented summary of the action using the current values.
        /// </summary>
        /// <returns></returns>
        internal override string GetDescription()
        {
            return string.Format("Get info on '{0}'.", drive);
        }

        /// <summary>
        /// Gets the individual function image.
        /// </summary>
        /// <returns></returns>
        internal override Image GetIcon() { return Properties.Resources.action_getdriveinfo_32px; }


        /// <summary>
        /// Adds the references this function needs.
        /// </summary>
        internal override void AddDependencies(List<string> references)
        {
            references.AddRange(new string[]
            {
                StringTable.ReadString(114579),
                StringTable.ReadString(114588),
                StringTable.ReadString(114599),
                StringTable.ReadString(44546),
                StringTable.ReadString(114612)
            });
        }

        /// <summary>
        /// Gets a value indicating the group to which this function belongs to.
        /// </summary>
        /// <returns></returns>
        internal override string GetCategory()
        {
            return StringTable.ReadString(20331);
        }


        #endregion
        #region Action Settings Function

        /// <summary>
        /// Adds the settings pages for this action.
        /// </summary>
        /// <param name="pageList"></param>
        internal override void AddSettingsPages(List<IActionSettingsPage> pageList, ref int count)
        {
            // The base pages are added first so this action's own panel follows them in the list.
            base.AddSettingsPages(pageList, ref count);

            pageList.Add(new DriveInfoSettingsPanel());
        }

        /// <summary>
        /// Saves the current function settings to an XML node.
        /// </summary>
        /// <param name="node">The input node to use when storing settings.</param>
        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            // Include this function's different settings.
            XmlAttribute attr;

            // The attribute is named "Drive"; LoadFromXml reads the same name, so both must
            // change together.
            attr = CommonHelpers.SetAttribute(node, this.drive, "Drive");
        }

        /// <summary>
        /// Loads the current function settings from an XML node.
        /// </summary>
        /// <param name="node">The input node to use when loading settings.</param>
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            // Include this function's different settings.
            drive = CommonHelpers.GetAttribute(node, this.drive, "Drive");
        }

        #endregion
        #region Action Settings Function

        /// <summary>
        /// Copies the settings of another action onto this action instance.
        /// </summary>
        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);

            // Include the different settings to override this instance with.
            GetDriveInfo temp = action as GetDriveInfo;
            // The cast uses "as", so copying from an action of another type gives a null temp and
            // throws here.
            this.drive = temp.drive;
        }
        #endregion

    }
}
