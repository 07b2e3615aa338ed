using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using Microsoft.Win32;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Shared base for registry iterators, holding the hive, registry view and key path that are
    /// saved, loaded and copied together.
    /// </summary>
    public class RegistryIteratorAction : IteratorAction
    {
        #region Data Fields

        /// <summary>
        /// registry view the hive is opened in.
        /// </summary>
        internal RegistryType registryType;

        /// <summary>
        /// registry hive where the reg key exists.
        /// </summary>
        internal RegistryHive hive = RegistryHive.CurrentUser;

        /// <summary>
        /// path of the subkey
        /// </summary>
        internal string subKeyPath = @"";

        #endregion

        #region Constructor

        /// <summary>
        /// basic constructor.
        /// </summary>
        public RegistryIteratorAction() { }

        #endregion

        #region Properties

        /// <summary>
        /// gets the action name in the treeview.
        /// </summary>
        /// <returns>the action type name.</returns>
        internal override string GetDisplayName()
        {
            return "Registry Iterator";
        }

        /// <summary>
        /// gets the tree image.
        /// </summary>
        internal override Image GetIcon()
        {
            return FTPIcons.controller_registry;
        }

        /// <summary>
        /// gets or sets the registry type
        /// </summary>
        public RegistryType RegistryType
        {
            get { return registryType; }
            set { registryType = value; }
        }

        /// <summary>
        /// gets or sets the hive in the registry
        /// </summary>
        public RegistryHive Hive
        {
            get { return hive; }
            set { hive = value; }
        }

        /// <summary>
        ///  gets or sets the sub key path
        /// </summary>
        public string SubKeyPath
        {
            get { return subKeyPath; }
            set { subKeyPath = value; }
        }

        #endregion

        #region Serialization

        /// <summary>
        /// writes the action out to the specified xml node.
        /// </summary>
        /// <param name="doc">node to write to.</param>
        internal override void SaveToXml(XmlNode doc)
        {
            base.SaveToXml(doc);
            CommonHelpers.SetAttribute<RegistryHive>(doc, hive, "hive");
            CommonHelpers.SetAttribute(doc, subKeyPath, "subKeyPath");
            CommonHelpers.SetAttribute<RegistryType>(doc, registryType, "registryType");
        }

        /// <summary>
        /// reads the action from the specified xml node.
        /// </summary>
        /// <param name="doc">the xml node.</param>
        internal override void LoadFromXml(XmlNode doc)
        {
            base.LoadFromXml(doc);
            this.hive = CommonHelpers.GetAttribute<RegistryHive>(doc, this.hive, "hive");
            this.subKeyPath = CommonHelpers.GetAttribute(doc, this.subKeyPath, "subKeyPath");
            this.registryType = CommonHelpers.GetAttribute<RegistryType>(doc, this.registryType, "registryType");
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);

            RegistryIteratorAction act = source as RegistryIteratorAction;

            this.hive = act.hive;
            this.subKeyPath = act.subKeyPath;
            this.registryType = act.registryType;
        }

        /// <summary>
        /// opens the base key of the hive in the chosen registry view
        /// </summary>
        internal RegistryKey OpenBaseKey()
        {
            // The stored registry type is cast straight to RegistryView, so its numeric values
            // must stay aligned with RegistryView's members.
            return RegistryKeyHelper.OpenBaseKey(hive, (RegistryView)registryType);
        }

        #endregion        
    }

    /// <summary>
    /// iterates over the sub keys of a key
    /// </summary>
    public sealed class RegistryKeyIterator : RegistryIteratorAction
    {
        #region Constructor

        /// <summary>
        /// basic constructor.
        /// </summary>
        public RegistryKeyIterator() { }

        #endregion

        #region Properties

        /// <summary>
        /// gets the action name in the treeview.
        /// </summary>
        /// <returns>the action type name.</returns>
        internal override string GetActionTypeName()
        {
            return "Registry Key Iterator";
        }

        /// <summary>
        /// the current key name
        /// </summary>
        [Help]
        public string CurrentSubKeyName
        {
            get
            {
                // Worker threads get the values copied at thread setup rather than the live
                // fields, which the main loop overwrites on every step.
                if (this.IsAThreadWithSpecificData())
                    return (string)RunningBuild.GetThreadSpecifcVariable(this, "_currentSubkeyName");

                return currentSubKeyName;
            }            
        }

        public override void SetThreadSpecificData(string threadID)
        {
            base.SetThreadSpecificData(threadID);
            // Snapshots the current subkey name and path for the given thread so each worker keeps
            // the values that were current when it started.
            RunningBuild.SetThreadSpecifcVariable(this, threadID, "_currentSubkeyName", this.currentSubKeyName);
            RunningBuild.SetThreadSpecifcVariable(this, threadID, "_currentSubkeyPath", this.currentSubKeyPath);
        }          

        /// <summary>
        /// the current subkeys path
        /// </summary>
        [Help]
        public string CurrentSubKeyPath
        {
            get
            {
                if (this.IsAThreadWithSpecificData())
                    return (string)RunningBuild.GetThreadSpecifcVariable(this, "_currentSubkeyPath");

                return currentSubKeyPath;
            }            
        }

        /// <summary>
        /// the current key name
        /// </summary>
        internal string currentSubKeyName;

        /// <summary>
        /// the current keys path
        /// </summary>
        internal string currentSubKeyPath;

        #endregion

        #region Execution
        
        /// <summary>
        /// executes the registry key iterator
        /// </summary>
        /// <returns>true if successful, false otherwise</returns>
        internal override bool Execute()
        {
            // The path is expanded into a local, so variables in the path are resolved on each
            // run and the stored path keeps them for saving.
            string expandedPath = RunningBuild.ExpandVariables(this.subKeyPath);

            // An empty path would open the hive root itself, so it is rejected as a design error
            // before any key is opened.
            if (String.IsNullOrEmpty(expandedPath))
                return Error(InvalidDesignMessage + "make sure registry key is valid.");

            RegistryKey baseKey = OpenBaseKey();

            // Opened read-only; a null result means the key is missing or not reachable in this
            // view, which is reported with its full path.
            RegistryKey subKey = baseKey.OpenSubKey(expandedPath, false);
            try
            {
                if (subKey == null)                
                    return Error(String.Format(InvalidDesignMessage + "cannot find registry key [{0}]", RegistryKeyHelper.BuildKeyPath(expandedPath, baseKey)));                                    

                try
                {
                    // The subkey names are read once up front, so children that add or delete
                    // subkeys do not change this pass; no subkeys means children never run.
                    foreach (string keyName in subKey.GetSubKeyNames())
                    {
                        currentSubKeyName = keyName;
                        // Builds the child path relative to the hive, for example path
                        // Software\App and key Plugins gives Software\App\Plugins.
                        currentSubKeyPath = String.Format(@"{0}\{1}", expandedPath, keyName);

                        //execute children
                        this.ExecuteChildren(false);    
                    }
                }
                finally
                {
                    // Runs even when a child throws, so iteration state is always cleared.
                    this.EndIteration();
                }
            }
            finally
            {
                // subKey can be null here only after the missing-key error return above.
                if (subKey != null)
                    Utility.CloseKey(subKey);
            }

            return true;
        }

        #endregion

        #region Settings

        /// <summary>
        /// creates the settings edit page
        /// </summary>
        internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> actionPages, ref int startPageIndex)
        {
            base.AddSettingsPages(actionPages, ref startPageIndex);
            actionPages.Add(new RegistryIteratorSettingsControl());
        }

        #endregion

        internal override string GetDescription()
        {
            return String.Format(@"{0}, {1}", Utility.GetDescription(hive), subKeyPath);
        }
    }
}
