/*
 * Writes chosen build variables to an XML file and keeps the action's own settings. Execute
 * expands environment variables in the file path and stops with an error if the result is empty.
 * It then builds a document under a Variables root, with a Variable child for each name. Each
 * child gets the name and, when the running build has a value for it, that value's string form.
 * SaveToXml and LoadFromXml store the path and names in the action's settings node under Filepath
 * and Variables/Variable, CopyFrom takes them from another instance, and AddSettingsPages adds the
 * editing page.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class SaveVariables : Action
    {
        internal string filePath;
        /// <summary>
        /// Starts as an empty list because LoadFromXml and CopyFrom hand this list to helpers to
        /// fill rather than assigning a new one.
        /// </summary>
        internal List<string> variableNames = new List<string>();
        
        public SaveVariables()
        {
        }

        internal override string GetTooltip()
        {
            return "SaveVariables.htm";
        }

        internal override string GetDescription()
        {
            return CommonHelpers.JoinWithConjunction(variableNames, "Save Variables ");
        }

        internal override Image GetIcon() 
        {
            return WelleNor.Properties.Resources.SaveVariables_;
        }
        
        internal override string GetDisplayName()
        {
            return "Variables";
        }

        public string Filepath
        {
            get {return filePath;}
            set {filePath = value;}
        }

        [Setting]
        public List<string> VariableNames
        {
            get {return variableNames;}
            set {variableNames = value;}
        }

        internal override bool Execute()
        {
            string path = ExpandEnvVars(filePath);
            // The check runs on the expanded text, so a path that expands to nothing also ends
            // here with an error.
            if (CommonHelpers.IsNullOrEmpty(path))
            {
                return Error("Save Variables -Filepath was not set.");
            }

            Log("Save Variables File: " + path);
									  
            XmlDocument doc = new XmlDocument();
            // The document starts empty, so the Variables root is created here and becomes the
            // parent of every Variable node.
            XmlNode xmlNodeRoot = CommonHelpers.SelectOrCreateNode(doc, "Variables");
			
            foreach (string varName in variableNames)
			{
                XmlNode xmlNode = CommonHelpers.SelectOrCreateChild(xmlNodeRoot, "Variable");

                CommonHelpers.SetAttribute(xmlNode, varName, "name");

                object obj = RunningBuild[varName];
                // A variable with no value in the running build keeps only its name attribute,
                // with no value attribute.
                if (obj != null)
                {
                    CommonHelpers.SetAttribute(xmlNode, obj.ToString(), "value");
                }
			}

            // The whole document is written at once after the loop, so the file at the path holds
            // only this run's variables.
            doc.Save(path);
            Log("Total Variables Saved: ");
		
		    return true;
        }
        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> pages, ref int count)
        {
            base.AddSettingsPages(pages, ref count);
            pages.Add(new SaveVariablesSettings());
        }

        internal override void SaveToXml(XmlNode xmlNode)
        {
            base.SaveToXml(xmlNode);

            CommonHelpers.SetAttribute(xmlNode, filePath, "Filepath");
            CommonHelpers.SetXmlAttributes(xmlNode, variableNames, "Variables", "Variable", "name");
        }

        internal override void LoadFromXml(XmlNode xmlNode)
        {
            base.LoadFromXml(xmlNode);

            filePath = CommonHelpers.GetAttribute(xmlNode, filePath, "Filepath");
            
            CommonHelpers.CollectXmlValues(xmlNode, variableNames, "Variables", "Variable", "name");
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);
            SaveVariables act = action as SaveVariables;
            this.filePath = act.filePath;
            // The names are added into this instance's own list, so the two actions do not end up
            // sharing one list object.
            CommonHelpers.AddNonEmptyRange(this.variableNames, act.variableNames);
        }
    }
}
