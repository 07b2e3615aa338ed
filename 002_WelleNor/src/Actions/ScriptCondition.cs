/*
 * A condition step decided by a script. Execute runs the held Script and then returns the current
 * value of flag, which is also exposed through the public Flag property. The script is stored in
 * XML under its FilePath and duplicated through Script.CopyFrom.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class ScriptCondition : ConditionAction
    {
        internal bool flag = false;
        /// <summary>
        /// The Script is created with "Properties" and owned by this action. CopyFrom copies into
        /// it rather than replacing it.
        /// </summary>
        internal Script script = new Script("Properties");

        public ScriptCondition() { }

        internal override string GetDisplayName()
        {
            return "Script Condition";
        }

        internal override System.Drawing.Image GetIcon()
        {
            return Properties.Resources.scriptCondition;
        }

        internal override void SaveToXml(XmlNode aNode)
        {
            base.SaveToXml(aNode);

            // script.FilePath is the key the script is written under, and LoadFromXml reads it
            // back with the same key.
            CommonHelpers.WriteObject(aNode, script, script.FilePath);
        }

        internal override void LoadFromXml(XmlNode aNode)
        {
            base.LoadFromXml(aNode);

            CommonHelpers.ReadObject(aNode, (ISettingsPersistable)script, script.FilePath);
        }

        internal override void CopyFrom(Action aSource)
        {
            base.CopyFrom(aSource);

            ScriptCondition source = aSource as ScriptCondition;
            script.CopyFrom(source.script);
        }

        public bool Flag 
        {
			get { return this.flag; }
			set { flag = value; }
        }

        internal override bool Execute()
        {
			// flag is read only after ExecuteScript returns, so any change made during the run is
			// what Execute reports. flag is not reset beforehand, so a value from an earlier run
			// carries over if the script leaves it alone.
			ExecuteScript(script, false);

            return flag;
        }

        internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> pages, ref int index)
        {
            // base.AddSettingsPages is not called here, so ScriptConditionPage is the only page
            // added and index is left untouched.
            pages.Add(new ScriptConditionPage());
        }
    }
}
