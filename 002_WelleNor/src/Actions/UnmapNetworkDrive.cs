/*
 * Sets up a hidden external program run that unmaps network drives. Prepare fixes the run options
 * and executable path from the string table, then builds the arguments through ExpandValue in a
 * fixed order: a leading argument, then either an all-drives argument or the checked drive letter,
 * then a trailing argument. The three settings fields are stored and read by SaveToXml and
 * LoadFromXml under shared attribute names, cloned by CopyFrom, and shown by GetDescription.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Xml;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Unmap a network drive
    /// </summary>
    public sealed class UnmapNetworkDrive : RunExternalProgramAction
    {
        public UnmapNetworkDrive()
        {

        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(134424);
        }

        internal override Image GetIcon()
        {
            return UnmapNetworkDriveIcon.GetImage();
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20331);
        }

        /// <summary>
        /// Drive letter
        /// </summary>
        internal string driveLetter;

        /// <summary>
        /// Whether to unmap all drives
        /// </summary>
        internal bool unmapAllEnabled;

        /// <summary>
        /// Whether to force unmapping
        /// </summary>
        internal bool forceUnmap;

        /// <summary>
        /// Drive letter
        /// </summary>
        public string Drive
        {
            get { return this.driveLetter; }
            set { this.driveLetter = value; }
        }

        /// <summary>
        /// Whether to unmap all drives
        /// </summary>
        public bool UnmapAll
        {
            get { return this.unmapAllEnabled; }
            set { this.unmapAllEnabled = value; }
        }

        /// <summary>
        /// Whether to force unmapping
        /// </summary>
        public bool Force
        {
            get { return this.forceUnmap; }
            set { this.forceUnmap = value; }
        }

        /// <summary>
        /// The order of the ExpandValue calls is the argument order of the command. When
        /// unmapAllEnabled is set, driveLetter is not read at all, so a stored drive letter is
        /// ignored.
        /// </summary>
        internal override void Prepare()
        {
            //Setup run information
            this.NoWindowFlag = true;
            this.WindowStyleValue = ProcessWindowStyle.Hidden;
            this.ExePath = StringTable.ReadString(79798);

            //Specify actual arguments
            ExpandValue(StringTable.ReadString(79813));

            //Check if we should unmap all network drives
            if (this.unmapAllEnabled)
            {
                ExpandValue(StringTable.ReadString(2303));
            }
            else
            {
                //Validate variables
                string safeDriveLetter = VariableExpander.Safeguard(ActionBuildManagerGetter.GetDocument(this), this.driveLetter);
                // Normalization runs on the safeguarded value, and the result stays in a local, so
                // driveLetter keeps the setting as the user entered it for later runs and for
                // saving.
                safeDriveLetter = CommonHelpers.NormalizeDriveLetter(safeDriveLetter);

                //Set arguments
                ExpandValue(safeDriveLetter);
            }

            // Appended in both branches, so every command ends with this argument.
            ExpandValue(StringTable.ReadString(134463));

            // forceUnmap is used in Prepare only through this AppendLog call.
            AppendLog(StringTable.ReadString(134478), forceUnmap);
        }

        #region Engines

        internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> pages, ref int selectedPageIndex)
        {
            base.AddSettingsPages(pages, ref selectedPageIndex);
            pages.Add(new UnmapNetworkDriveSettingsPanel());
        }

        /// <summary>
        /// The base attributes are written first. The three attribute names here must match those
        /// read in LoadFromXml, or saved projects lose these settings when loaded.
        /// </summary>
        internal override void SaveToXml(XmlNode parentNode)
        {
            base.SaveToXml(parentNode);

            //Store drive
            XmlAttribute drive = CommonHelpers.SetAttribute(parentNode, driveLetter, StringTable.ReadString(22893));

            //Store unmap all
            CommonHelpers.SetAttribute(parentNode, unmapAllEnabled, StringTable.ReadString(134483));

            //Store force
            XmlAttribute force = CommonHelpers.SetAttribute(parentNode, forceUnmap, StringTable.ReadString(23631));
        }

        /// <summary>
        /// Reads the same three attributes that SaveToXml writes, each into its own field, after
        /// the base class has loaded its part.
        /// </summary>
        internal override void LoadFromXml(XmlNode action)
        {
            base.LoadFromXml(action);

            //Parse drive
            driveLetter = CommonHelpers.GetAttribute(action, driveLetter, StringTable.ReadString(22893));

            //Parse unmap all
            unmapAllEnabled = CommonHelpers.GetAttribute(action, unmapAllEnabled, StringTable.ReadString(134483));

            //Parse force
            forceUnmap = CommonHelpers.GetAttribute(action, forceUnmap, StringTable.ReadString(23631));
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);

            // Callers must pass an UnmapNetworkDrive. With any other type the cast gives null and
            // the next line throws a NullReferenceException.
            UnmapNetworkDrive unmapNetworkDrive = action as UnmapNetworkDrive;

            this.unmapAllEnabled = unmapNetworkDrive.unmapAllEnabled;
            this.driveLetter = unmapNetworkDrive.driveLetter;
            this.forceUnmap = unmapNetworkDrive.forceUnmap;
        }

        internal override string GetDescription()
        {
            string format = StringTable.ReadString(134500);
            object[] param = new object[1];

            // With unmapAllEnabled the description shows a fixed string in place of the drive.
            // Otherwise it shows the raw driveLetter, without the safeguarding and normalization
            // that Prepare applies.
            param[0] = unmapAllEnabled ? StringTable.ReadString(134551) : driveLetter;

            return ArgumentArrayFormatter.Format(CommonHelpers.Format(format, param), new object[0]);
        }

        #endregion
    }
}
