using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using Microsoft.Win32;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    ///  base class for conditions that test the registry.
    /// </summary>
    public class RegistryCondition : ConditionAction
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
        internal string subKeyPath = "";

        #endregion

        #region Constructor

        /// <summary>
        /// basic constructor.
        /// </summary>
        public RegistryCondition() { }

        #endregion

        #region Execution

        /// <summary>
        /// gets the image to display in the tree and wherever else
        /// </summary>
        internal override Image GetIcon()
        {
            return FTPIcons.controller_registry;
        }

        /// <summary>
        /// writes registry keyname to xml file
        /// </summary>
        /// <param name="doc">xml file to write</param>
        internal override void SaveToXml(XmlNode doc)
        {
            base.SaveToXml(doc);

            //write reg key to file
            CommonHelpers.SetAttribute<RegistryHive>(doc, hive, "hive");
            CommonHelpers.SetAttribute<RegistryType>(doc, registryType, "registryType");
            CommonHelpers.SetAttribute(doc, subKeyPath, "subKeyPath");
        }

        /// <summary>
        /// reads registry key from file
        /// </summary>
        /// <param name="doc">xml file to read from</param>
        internal override void LoadFromXml(XmlNode doc)
        {
            base.LoadFromXml(doc);

            //read reg key from file
            this.hive = CommonHelpers.GetAttribute<RegistryHive>(doc, this.hive, "hive");
            this.registryType = CommonHelpers.GetAttribute<RegistryType>(doc, this.registryType, "registryType");
            this.subKeyPath = CommonHelpers.GetAttribute(doc, this.subKeyPath, "subKeyPath");
        }


        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);

            // A source of another type gives null and the following field reads throw.
            RegistryCondition act = source as RegistryCondition;

            this.hive = act.hive;
            this.subKeyPath = act.subKeyPath;
            this.registryType = act.registryType;
        }

        /// <summary>
        /// opens the base key of the hive in the chosen registry view
        /// </summary>
        internal RegistryKey OpenBaseKey()
        {
            // RegistryType is cast directly to RegistryView, so the two enums must keep matching
            // values.
            return RegistryKeyHelper.OpenBaseKey(hive, (RegistryView)registryType);
        }

        #endregion        
    }

    /// <summary>
    ///  if the registry value exists it executes its children.
    /// </summary>
    public sealed class RegistryValueExists : RegistryCondition
    {
        #region Data Fields

        /// <summary>
        /// value name to search for
        /// </summary>
        internal string valueName;

        #endregion

        #region Constructor

        /// <summary>
        /// basic constructor.
        /// </summary>
        public RegistryValueExists() { }
       
        #endregion
        #region Execution

        /// <summary>
        /// A private sentinel passed as GetValue's default; no registry value can be this object,
        /// so getting it back means the value name is absent.
        /// </summary>
        private static System.Object value = new object();

        /// <summary>
        /// gets the action name in the treeview.
        /// </summary>
        /// <returns>the action type name.</returns>
        internal override string GetActionTypeName()
        {            
            return "Registry Value Exists Condition";
        }

        /// <summary>
        /// gets the string caption to display in the treenode.
        /// </summary>
        /// <returns>the item caption for the treenode</returns>
        internal override string GetDescription()
        {
            // The caption wording says "does not exist" while Execute returns true when the value
            // exists.
            return String.Format(@"If {0}, {1}, {2} does not exist.", Utility.GetDescription(hive), subKeyPath, valueName);
        }

        /// <summary>
        /// writes registry keyname to xml file
        /// </summary>
        /// <param name="doc">xml file to write</param>
        internal override void SaveToXml(XmlNode doc)
        {
            base.SaveToXml(doc);

            //write reg key to file
            CommonHelpers.SetAttribute(doc, valueName, "valueName");
        }


        internal override void LoadFromXml(XmlNode doc)
        {
            base.LoadFromXml(doc);

            this.valueName = CommonHelpers.GetAttribute(doc, this.valueName, "valueName");
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);

            RegistryValueExists act = source as RegistryValueExists;

            this.valueName = act.valueName;
        }

        /// <summary>
        /// tests for the registry key
        /// </summary>
        /// <returns>true if successfull, false otherwise</returns>
        internal override bool Execute()
        {            
            string expandedPath = RunningBuild.ExpandVariables(this.subKeyPath);

            RegistryKey baseKey = OpenBaseKey();

            // Opened read-only; unlike the iterator, an empty path is not rejected and opens the
            // hive root.
            RegistryKey subKey = baseKey.OpenSubKey(expandedPath, false);
            try
            {
                //if subKey is null then the key doesn't exist
                if (subKey == null)
                    return Error(String.Format(InvalidDesignMessage + "cannot find registry key [{0}]", RegistryKeyHelper.BuildKeyPath(expandedPath, baseKey)));

                // Expanded only after the key is found, into a local, so later runs expand the
                // stored name again.
                string expandedName = RunningBuild.ExpandVariables(this.valueName);

                //get the value
                object registryValue = subKey.GetValue(expandedName, value);

                //check the value
                if (registryValue == value)                              
                    return false;               // if they are the same return false.                                
            }            
            finally
            {
                if (subKey != null)
                    Utility.CloseKey(subKey);
                
            }
            
            // Reached only when the value exists, which lets the children run.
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
            actionPages.Add(new RegistryValueExistsPanel());
        }

        #endregion
    }    

}
