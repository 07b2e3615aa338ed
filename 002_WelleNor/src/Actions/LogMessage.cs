/*
 * Defines a build action that carries a message text and a LogMessageType. It describes itself
 * with the quoted message in the editor and with the variable-expanded message at run time. Both
 * fields round-trip through the XML attributes "message" and "messageType". CopyFrom, SaveToXml
 * and LoadFromXml each handle the same two fields, so a new setting has to be added to all three
 * to survive copying and saving.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using DevExpress.XtraEditors;

namespace WelleNor.Actions
{
    public sealed class LogMessage : Action
    {
        internal string message;
        internal LogMessageType messageType = LogMessageType.Normal;

        public LogMessage()
            : base()
        {
            // Both console-application flags are switched on for every new instance, before any
            // settings are loaded.
            SetFlag(ActionFlags.ConsoleApplicationRated | ActionFlags.ConsoleApplicationPrecise, true);
        }

        internal override string GetDisplayName()
        {
            return "LogMessage";
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public LogMessageType MessageType
        {
            get { return messageType; }
            set { messageType = value; }
        }

        internal override string GetDescription()
        {
            // Passes the unexpanded message through CommonHelpers.Truncate with a limit of 100
            // before quoting it, so a long message does not fill the description.
            return System.String.Format("\"{0}\"", CommonHelpers.Truncate(message, 100));
        }

        public override String GetRuntimeDynamicDescription()
        {
            // The stored message keeps its variables, so each run expands them anew.
            return RunningBuild.ExpandVariables(message);
        }

        internal override Image GetIcon()
        {
            return Properties.Resources.debuglogx16;
        }

        internal override string GetCategory()
        {
            return ActionCategory.Utilities;
        }

        internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> settingsPages, ref int currId)
        {
            base.AddSettingsPages(settingsPages, ref currId);

            settingsPages.Add(new LogMessageSettingsUI());
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            XmlAttribute attribute;

            attribute = CommonHelpers.SetAttribute(node, message, "message");
            attribute = CommonHelpers.SetAttribute<LogMessageType>(node, messageType, "messageType");
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            message = CommonHelpers.GetAttribute(node, message, "message");
            // The generic overload reads the enum field, matching the generic SetAttribute call in
            // SaveToXml.
            messageType = CommonHelpers.GetAttribute<LogMessageType>(node, messageType, "messageType");
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);

            LogMessage logMessageAction = action as LogMessage;

            messageType = logMessageAction.messageType;
            message = logMessageAction.message;
        }
    }
}
