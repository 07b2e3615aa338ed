using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Configures a devenv command line from a solution file, an action, a configuration and an
    /// optional project. All of these settings are stored as XML attributes.
    /// </summary>
    public sealed class BuildVisualStudio: RunExternalProgramAction
    {
        /// <summary>
        /// One options object is shared by every instance, and the static constructor registers it
        /// with BuildManager.Default once, before the type is first used. Changes made through the
        /// Options property of any instance therefore affect all of them.
        /// </summary>
        internal static VisualStudioOptions sharedOptions = new VisualStudioOptions();
        static BuildVisualStudio()
        {
            BuildManager.Default.Register(sharedOptions);
        }


        /// <summary>
        /// These initial values (Rebuild, VS2008) remain in effect when a loaded XML node lacks the
        /// matching attributes, because LoadFromXml passes each current value as the fallback.
        /// </summary>
        internal VisualStudioAction action = VisualStudioAction.Rebuild;
        internal VisualStudioVersion vsVersion = VisualStudioVersion.VS2008;
        internal string fileName = null;
        internal string configurationName = null;
        internal string projectName = null;
        internal string projectConfigurationName = null;

        public BuildVisualStudio()
        {
        }

        public VisualStudioOptions Options
        {
            get { return sharedOptions; }
        }

        internal override string GetTooltip()
        {
            return StringTable.ReadString(100647);
        }

        internal override string GetDescription()
        {
            // The format has one placeholder for each of the three values passed.
            string desc = "'{0}' {1} {2}";
            // For example, with Action Rebuild, File "a.sln" and Configuration "Debug", the result
            // is "'Rebuild' a.sln Debug". A null file or configuration formats as an empty string.
            object[] data = new object[3];
            data[0] = Action;
            data[1] = File;
            data[2] = Configuration;
            return String.Format(desc, data);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return WelleNor.Properties.Resources._vs_64x64;
        }

        internal override string GetDisplayName()
        {
            return "BuildVisualStudio";
        }

        /// <summary>
        /// The base pages are added first, and the Visual Studio page is appended after them. The
        /// selected page index is left to the base implementation.
        /// </summary>
        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> editPages, ref int selectPage)
        {
            base.AddSettingsPages(editPages, ref selectPage);
            editPages.Add(new VisualStudioSettingsControl());
        }

        public string File
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public VisualStudioAction Action
        {
            get { return action; }
            set { action = value; }
        }

        public string Configuration
        {
            get { return configurationName; }
            set { configurationName = value; }
        }

        public VisualStudioVersion VsVersion
        {
            get { return vsVersion; }
            set { vsVersion = value; }
        }

        public string Project
        {
            get { return projectName;}
            set { projectName = value;}
        }

        public string ProjectConfiguration
        {
            get { return projectConfigurationName;}
            set { projectConfigurationName = value;}
        }

        internal override void Prepare()
        {
            // The IDE executable is resolved from the shared options for the chosen version. An
            // empty result throws before any arguments are added.
            ExePath = sharedOptions.GetDevEnvPath(vsVersion);
            if (CommonHelpers.IsNullOrEmpty(ExePath))
            {
                string msg = "IDE file path for version {0} found in WelleNor options";
                throw new Exception(String.Format(msg, vsVersion));
            }

            // Values are added in a fixed order: the file, then the action's description text,
            // then the configuration. Reordering these calls changes the generated command line.
            ExpandValue(fileName);
            ExpandValue(CommonHelpers.GetDescription(action));
            ExpandValue(configurationName);
            // Project name and project configuration are only added when a project is set.
            if (!CommonHelpers.IsNullOrEmpty(projectName))
            {
                AppendValue("/project", projectName);
                AppendValue("/projectconfig", projectConfigurationName);
            }

            // The base preparation runs last, so it sees the resolved ExePath and every argument
            // added above.
            base.Prepare();
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            // The attribute names written here must match those read in LoadFromXml, or the saved
            // values will not round-trip.
            CommonHelpers.SetAttribute(node, fileName, "File");
            CommonHelpers.SetAttribute<VisualStudioAction>(node, action, "Action");
            CommonHelpers.SetAttribute(node, configurationName, "Configuration");
            CommonHelpers.SetAttribute<VisualStudioVersion>(node, vsVersion, "VsVersion");
            CommonHelpers.SetAttribute(node, projectName, "Project");
            CommonHelpers.SetAttribute(node, projectConfigurationName, "ProjectConfiguration");
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            // Each field's current value is passed as the default, so a missing attribute keeps
            // the existing value instead of clearing it.
            fileName = CommonHelpers.GetAttribute(node, fileName, "File");
            action = CommonHelpers.GetAttribute<VisualStudioAction>(node, action, "Action");
            configurationName = CommonHelpers.GetAttribute(node, configurationName, "Configuration");
            vsVersion = CommonHelpers.GetAttribute<VisualStudioVersion>(node, vsVersion, "VsVersion");
            projectName = CommonHelpers.GetAttribute(node, projectName, "Project");
            projectConfigurationName = CommonHelpers.GetAttribute(node, projectConfigurationName, "ProjectConfiguration");
        }

        internal override void CopyFrom(Action old)
        {
            // The base state is copied first, and then all six Visual Studio fields are taken from
            // the other instance.
            base.CopyFrom(old);
            BuildVisualStudio other = old as BuildVisualStudio;
            fileName = other.fileName;
            action = other.action;
            configurationName = other.configurationName;
            vsVersion = other.vsVersion;
            projectName = other.projectName;
            projectConfigurationName = other.projectConfigurationName;
        }
    }
}
