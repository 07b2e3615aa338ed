using System.Xml;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ServiceProcess;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	public sealed class LogVariables : Action
	{
        /// <summary>
        /// The VariableNames setting hands out this same list, so edits made through it change what
        /// RunProgram logs.
        /// </summary>
        internal List<string> loggedVariables = new List<string>();

        internal bool enabled;

        public LogVariables()
        {
            enabled = true;
        }

        internal override string GetTooltip()
        {
            return StringTable.ReadString(26020);
        }

        internal override string GetDescription()
        {
            // The description lists the chosen variable names joined with a conjunction word.
            return CommonHelpers.JoinWithConjunction(loggedVariables, StringTable.ReadString(26059));
        }

        internal override System.Drawing.Image GetIcon()
        {
            return Icons3.GetImage();
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(11381);
        }


        [SettingAttribute]
        public List<string> VariableNames { get { return loggedVariables; } set { loggedVariables = value; } }

        internal override bool RunProgram()
        {
            //log all vars
            foreach (string varName in loggedVariables)
            {
                // Each variable is read and logged on its own, so one failing lookup logs an error
                // for that name and the rest are still written.
                try
                {
                    object val = RunningBuild[varName];
                    // A null value is logged as the default text instead of calling ToString on
                    // null.
                    Log(CommonHelpers.Format(StringTable.ReadString(26102), varName, val != null ? val.ToString() : CommonHelpers.DefaultText));
                }
                catch (Exception e)
                {
                    Log(CommonHelpers.Format(StringTable.ReadString(26121), varName, CommonHelpers.FlattenExceptionMessages(e)), LogMessageType.Error);
                }
            }

            // Lookup failures are only logged, so this step always reports success.
            return true;
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
        {
            //add our own settings page
            base.AddSettingsPages(pages, ref selectedPage);
            pages.Add(new LogVariablesActionPanel());
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            //save custom settings
            CommonHelpers.SetXmlAttributes(node, loggedVariables, StringTable.ReadString(26138), StringTable.ReadString(20832), StringTable.ReadString(524));
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            //apply custom settings
            CommonHelpers.CollectXmlValues(node, loggedVariables, StringTable.ReadString(26138), StringTable.ReadString(20832), StringTable.ReadString(524));
        }

        internal override void CopyFrom(Action inTemplate)
        {
            base.CopyFrom(inTemplate);
            // The cast gives null for a template of another type, and the next line would then
            // throw.
            LogVariables template = inTemplate as LogVariables;
            //clone custom settings
            CommonHelpers.AddNonEmptyRange(loggedVariables, template.loggedVariables);
        }
	}
}
