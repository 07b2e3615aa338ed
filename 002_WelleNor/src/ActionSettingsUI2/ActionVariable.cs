/*
 * Describes one prompt variable of an action: its value type, name, description and display text,
 * plus a default value and an Enabled flag. GetVariableType maps the editor-oriented value type
 * onto a variable storage type. WriteXml and ReadXml persist four of the fields as attributes of a
 * single XML node, and CopyFrom and Clone duplicate those same four fields.
 */
using System;
using System.Xml;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2 {
    internal sealed class ActionVariable {
        internal WelleNor.Actions.ValueType valueType;
        internal object defaultValue;
        internal string variableName;
        internal string description;
        /// <summary>
        /// Also quoted, together with valueType, in the exception message that GetVariableType
        /// throws for an unmapped type.
        /// </summary>
        internal string valueDisplay = "";

        /// <summary>
        /// Whether the value can be changed in the prompt.
        /// </summary>
        internal bool Enabled = true;

        public ActionVariable() {
        }

        internal WelleNor.VariableType GetVariableType() {
            WelleNor.Actions.ValueType type = valueType;

            // Every picker and text kind maps to String, so a FolderPicker or PasswordText
            // variable is stored as String. CheckBox becomes Boolean, Number becomes Int64 and
            // Double stays Double. Any other value type throws ArgumentOutOfRangeException.
            switch (type) {
                case WelleNor.Actions.ValueType.CheckBox:
                    return WelleNor.VariableType.Boolean;

                case WelleNor.Actions.ValueType.Date:
                    return WelleNor.VariableType.DateTime;

                case WelleNor.Actions.ValueType.FolderPicker:
                    return WelleNor.VariableType.String;

                case WelleNor.Actions.ValueType.ListPicker:
                    return WelleNor.VariableType.String;

                case WelleNor.Actions.ValueType.MultiLineText:
                    return WelleNor.VariableType.String;

                case WelleNor.Actions.ValueType.PasswordText:
                    return WelleNor.VariableType.String;

                case WelleNor.Actions.ValueType.Text:
                    return WelleNor.VariableType.String;

                case WelleNor.Actions.ValueType.Number:
                    return WelleNor.VariableType.Int64;

                case WelleNor.Actions.ValueType.Double:
                    return WelleNor.VariableType.Double;

                default:
                    throw new ArgumentOutOfRangeException(null, CommonHelpers.Format(StringTable.ReadString(128792), new object[] { valueType, valueDisplay }));
            }
        }

        internal void WriteXml(XmlNode node) {
            // Each attribute name comes from the string table, and ReadXml uses the same four
            // keys. The two methods must therefore change together, or saved variables will not
            // load back.
            CommonHelpers.SetAttribute<WelleNor.Actions.ValueType>(node, valueType, StringTable.ReadString(56636));
            CommonHelpers.SetAttribute(node, variableName, StringTable.ReadString(105797));
            CommonHelpers.SetAttribute(node, valueDisplay, StringTable.ReadString(128873));
            CommonHelpers.SetAttribute(node, description, StringTable.ReadString(128898));
        }

        internal void ReadXml(XmlNode node) {
            // Reads back the four attributes that WriteXml writes, in the same order, and hands
            // each field's current value to GetAttribute together with its key.
            valueType = CommonHelpers.GetAttribute<WelleNor.Actions.ValueType>(node, valueType, StringTable.ReadString(56636));
            variableName = CommonHelpers.GetAttribute(node, variableName, StringTable.ReadString(105797));
            valueDisplay = CommonHelpers.GetAttribute(node, valueDisplay, StringTable.ReadString(128873));
            description = CommonHelpers.GetAttribute(node, description, StringTable.ReadString(128898));
        }

        /// <summary>
        /// Copies only the four persisted fields. The defaultValue and Enabled of this instance
        /// keep their own values.
        /// </summary>
        internal void CopyFrom(ActionVariable source) {
            variableName = source.variableName;
            valueType = source.valueType;
            valueDisplay = source.valueDisplay;
            description = source.description;
        }

        /// <summary>
        /// The fresh instance starts with Enabled true and a null defaultValue, because CopyFrom
        /// sets neither of them.
        /// </summary>
        internal ActionVariable Clone() {
            ActionVariable copy = new ActionVariable();
            copy.CopyFrom(this);
            return copy;
        }
    }
}
