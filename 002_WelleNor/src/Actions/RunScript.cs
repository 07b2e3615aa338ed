/*
 * Runs a single Python script as an action. The script object is created along with the action, is
 * reported to callers through GetScripts and HasScript, and is run by Execute. It is saved to and
 * loaded from the action's XML node after the base action settings. Copying follows the base
 * behavior and then copies the script from the source action, and the settings pages come from the
 * base class with the second one selected by default.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Microsoft.Scripting.Hosting;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class RunScript : Action
    {
        #region Variables

        /// <summary>
        /// One script per action, fixed to Python when the action is constructed; GetScripts hands
        /// out this same instance, so callers that edit it are editing this action's script.
        /// </summary>
        internal Script actionScript = new Script(ScriptLanguages.Python);

        #endregion

        #region Constructor

        public RunScript()
        {
        }

        #endregion

        #region Description methods

        internal override String GetDescription()
        {
            return CommonHelpers.Safe_Format("Script Action. Code: {0}", GetBlockHierarchyForDescription(), CommonHelpers.Truncate(actionScript.Code, 100));
        }

        #endregion

        #region Scripting Methods

        public override void GetScripts(System.Collections.Generic.List<Script> scripts)
        {
            scripts.Add(actionScript);
        }

        #endregion

        #region Checking methods

        public override bool HasScript()
        {
            return actionScript.HasCode();
        }

        #endregion

        #region Running methods

        internal override bool Execute()
        {
            // Whatever the script does, Execute returns true unless ExecuteScript throws.
            ExecuteScript(actionScript, false);
            return true;
        }

        #endregion

        #region Import/Export methods

        internal override void LoadFromXml(System.Xml.XmlNode node)
        {
            // Base settings are read first, then the script is read from the same node using the
            // script's file path.
            base.LoadFromXml(node);
            CommonHelpers.ReadObject(node, actionScript, actionScript.FilePath);
        }

        internal override void SaveToXml(System.Xml.XmlNode node)
        {
            // Writes in the same sequence as LoadFromXml reads: base settings first, then the
            // script keyed by its file path.
            base.SaveToXml(node);
            CommonHelpers.WriteObject(node, actionScript, actionScript.FilePath);
        }

        #endregion

        #region Standard action methods

        internal override String GetDisplayName()
        {
            return "RunScript";
        }

        internal override String GetCategory()
        {
            return "Core.RunScript";
        }

        internal override Image GetIcon()
        {
            return Properties.Resources.RunScript;
        }

        internal override void CopyFrom(WelleNor.Actions.Action action)
        {
            base.CopyFrom(action);

            // The cast assumes the source is a RunScript; any other type gives null and the
            // CopyFrom call then throws.
            RunScript sAction = action as RunScript;

            actionScript.CopyFrom(sAction.actionScript);
        }

        internal override void AddSettingsPages(System.Collections.Generic.List<WelleNor.ActionSettingsUI.IActionSettingsPage> settingsPages, ref int defaultSelectedIndex)
        {
            base.AddSettingsPages(settingsPages, ref defaultSelectedIndex);

            defaultSelectedIndex = 1; // make default selected page the second one - i.e. not the main settings page
        }

        #endregion
    }
}
