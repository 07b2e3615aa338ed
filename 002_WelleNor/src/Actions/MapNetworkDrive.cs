using System;
using System.Windows.Forms;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Build step that runs net.exe to map a network share to a drive letter, either a fixed one or
    /// the first free one found at run time.
    /// </summary>
    public sealed class MapNetworkDrive : RunExternalProgramAction
    {
        public MapNetworkDrive()
            : base()
        {
        }

        internal override string GetDisplayName()
        {
            return "     User net list";
        }

        internal override System.Drawing.Image GetIcon()
        {
            return WelleNor.Properties.Resources.Images.Icons.Network;
        }

        internal override string GetTooltip()
        {
            return "Maps a network drive.";
        }

        #region Properties

        internal string drive = null;
        public string Drive
        {
            get { return drive; }
            set { drive = value; }
        }

        internal string path = null;
        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        internal bool mapToNextAvailableDrive = true;
        public bool MapToNextAvailableDrive
        {
            get { return mapToNextAvailableDrive; }
            set { mapToNextAvailableDrive = value; }
        }

        internal string username = null;
        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        internal string password = null;
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        internal bool persistent = false;
        public bool Persistent
        {
            get { return persistent; }
            set { persistent = value; }
        }

        #endregion

        #region Overrides

        internal override void Prepare()
        {
            // net.exe is a console program, so it runs with no window and a hidden window style.
            NoWindowFlag = true;
            WindowStyleValue = System.Diagnostics.ProcessWindowStyle.Hidden;

            ExePath = "net.exe";

            ExpandValue("use");
            if (mapToNextAvailableDrive)
            {
                // The found letter overwrites the stored drive field, so after Prepare the field
                // holds the letter actually used, and SaveToXml would save it.
                drive = CommonHelpers.FindFreeDriveLetter();
                // Null means no letter is free, so the step stops here before net.exe is started.
                if (drive == null) throw new Exception("Failed to find available drive letter.");

                // Both branches normalize the letter, so later formatting and logging always see
                // it in the same form.
                drive = CommonHelpers.NormalizeDriveLetter(drive);
                string driveCommand = ExpandValue(drive);
            }
            else
            {
                string expandedDrive = VariableExpander.Invoke(ActionBuildManagerGetter.Invoke(this), drive);
                expandedDrive = CommonHelpers.NormalizeDriveLetter(expandedDrive);
                string driveCommand = ExpandValue(expandedDrive);
            }

            // Prepare appends the expanded values to the command line and leaves the setting
            // fields as they are, so calling it twice expands the stored text again.
            ExpandValue(path);
            ExpandAndLog(password);
            AppendPath("/USER", username);

            ExpandValue(persistent ? "/PERSISTENT:YES" : "/PERSISTENT:NO");

        }

        internal override void AfterRun()
        {
            base.AfterRun();

            // The message only appears for an automatic letter, because a fixed letter is already
            // known from the settings.
            if (mapToNextAvailableDrive)
            {
                Log(CommonHelpers.Format("Successfully mapped drive '{0}:'.", new object[] { drive }));
            }
        }

        internal override void AddSettingsPages(System.Collections.Generic.List<WelleNor.ActionSettingsUI.IActionSettingsPage> pages, ref int insertIndex)
        {
            base.AddSettingsPages(pages, ref insertIndex);

            pages.Add(new MapNetworkDriveSettingsControl());

        }

        #endregion

        #region Saving / Loading

        internal override void SaveToXml(System.Xml.XmlNode node)
        {
            base.SaveToXml(node);

            CommonHelpers.SetAttribute(node, drive, "Drive");
            CommonHelpers.SetAttribute(node, path, "Path");
            CommonHelpers.SetAttribute(node, mapToNextAvailableDrive, "MapToNextAvailableDrive");
            CommonHelpers.SetAttribute(node, username, "Username");
            CommonHelpers.SetAttribute(node, password, "Password");
            CommonHelpers.SetAttribute(node, persistent, "Persistent");

        }

        /// <summary>
        /// Each read passes the current field value as the fallback, so an attribute missing from
        /// the XML leaves its default in place (for example MapToNextAvailableDrive stays true).
        /// </summary>
        internal override void LoadFromXml(System.Xml.XmlNode node)
        {
            base.LoadFromXml(node);

            drive = CommonHelpers.GetAttribute(node, drive, "Drive");
            path = CommonHelpers.GetAttribute(node, path, "Path");
            mapToNextAvailableDrive = CommonHelpers.GetAttribute(node, mapToNextAvailableDrive, "MapToNextAvailableDrive");
            username = CommonHelpers.GetAttribute(node, username, "Username");
            password = CommonHelpers.GetAttribute(node, password, "Password");
            persistent = CommonHelpers.GetAttribute(node, persistent, "Persistent");
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);

            // The source must be a MapNetworkDrive; any other type gives null here and the field
            // copies below throw.
            MapNetworkDrive typedSource = source as MapNetworkDrive;

            this.drive = typedSource.drive;
            this.path = typedSource.path;
            this.mapToNextAvailableDrive = typedSource.mapToNextAvailableDrive;
            this.username = typedSource.username;
            this.password = typedSource.password;
            this.persistent = typedSource.persistent;
        }

        #endregion

        /// <summary>
        /// Returns the readable summary for this step; with automatic mapping it shows "[Next
        /// Available Drive]" in place of a letter.
        /// </summary>
        internal override string GetDescription()
        {
            string formatPrefix = "Maps network drive '{0}' to '{1}.";
            return ArgumentArrayFormatter.Invoke(
                CommonHelpers.Format(formatPrefix, new object[] {
                                                  path,
                                                  mapToNextAvailableDrive ? "[Next Available Drive]" : drive }),
                new object[0]);
        }


    }
}
