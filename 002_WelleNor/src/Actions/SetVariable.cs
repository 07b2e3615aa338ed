/*
 * Holds a variable name and value that, when run, are handed to the running build through
 * RunningBuild.SetVariable. The pair is also written to and read back from XML attributes, copied
 * from another SetVariable, and edited through one extra settings panel added after the base
 * pages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions {
    public sealed class SetVariable : Action {

        #region Member Variables

        /// <summary>
        /// Both stores start as empty strings, so a new step describes itself as setting '' to ''.
        /// </summary>
        internal string VariableNameStore = "";
        internal object VariableValueStore = "";

        #endregion

        #region Properties

        public string VariableName {
            get { return VariableNameStore; }
            set { VariableNameStore = value; }
        }

        public object VariableValue {
            get { return VariableValueStore; }
            set { VariableValueStore = value; }
        }

        #endregion

        #region Overrides

        internal override string GetDescription() {
            return string.Format("Sets the variable '{0}' to '{1}'", VariableNameStore, VariableValueStore);
        }

        internal override Image GetIcon() {
            // Inside SetVariable, Array names the nested class below, not System.Array.
            return Array.SetVariable;
        }

        internal override string GetCategory() {
            return "General";
        }

        internal override string GetDisplayName() {
            return "Set Variable";
        }

        internal override bool Execute() {
            // Always reports success; any failure has to surface from RunningBuild.SetVariable
            // itself.
            RunningBuild.SetVariable(VariableNameStore, VariableValueStore);

            return true;
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int startIndex) {
            base.AddSettingsPages(pages, ref startIndex);

            pages.Add(new SetVariableSettingsPanel());
        }

        internal override void SaveToXml(XmlNode node) {
            base.SaveToXml(node);

            CommonHelpers.SetAttribute(node, VariableNameStore, "variablename");
            // The value is stored as text, and Convert.ToString turns a null value into an empty
            // string.
            CommonHelpers.SetAttribute(node, Convert.ToString(VariableValueStore), "variablevalue");
        }

        internal override void LoadFromXml(XmlNode node) {
            base.LoadFromXml(node);

            VariableNameStore = CommonHelpers.GetAttribute(node, VariableNameStore, "variablename");
            // After loading, the value is always a string, even if it held another type before it
            // was saved.
            VariableValueStore = CommonHelpers.GetAttribute(node, "", "variablevalue");
        }

        internal override void CopyFrom(Action source) {
            base.CopyFrom(source);

            // The source must be a SetVariable; any other type makes sv null, and the next line
            // then throws.
            SetVariable sv = source as SetVariable;

            VariableNameStore = sv.VariableName;
            VariableValueStore = sv.VariableValue;
        }

        #endregion

        /// <summary>
        /// Images of the step; the blank placeholder image.
        /// </summary>
        static class Array {
            internal static Image SetVariable {
                get { return WelleNor.Properties.Resources.Placeholder; }
            }
        }

    }

}
