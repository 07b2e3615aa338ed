/*
 * Asks the user, in a dialog, for values of a configured list of build variables, then writes the
 * answers into the running build. The list, title, message and cancel behaviour are saved to XML
 * and read back from it, and CopyFrom clones them. Execute first evaluates the title and message
 * and fills each variable's default from the build. It then shows the form on the build's invoke
 * path and reports an error if the user cancels. Finally it sets each variable and sends all
 * name/value lines to UserVars in one call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{                
    public sealed class PromptForValues : Action
    {
        #region Variables

        #region Internal
        /// <summary>
        /// Passed to Error when the dialog is cancelled.
        /// </summary>
        internal bool ContinueOnCancel;
        /// <summary>
        /// Each entry's valueDisplay names a build variable. Its defaultValue is what Execute
        /// writes to that variable after the dialog closes.
        /// </summary>
        internal List<ActionVariable> items = new List<ActionVariable>();
        /// <summary>
        /// These initial texts are the fallbacks LoadFromXml uses when the attributes are absent.
        /// </summary>
        internal string PromptTitle = StringTable.ReadString(129315);
        internal string PromptMessage = StringTable.ReadString(129340);
        #endregion

        #endregion

        #region Constructors
        public PromptForValues()
            : base()
        {
            SetFlag(ActionFlags.HideTimeElapsed, true);
        }
        #endregion

        #region Override
        internal override string GetCategory()
        {
            return StringTable.ReadString(20535);
        }
        internal override string GetDisplayName()
        {
            return StringTable.ReadString(128927);
        }
        internal override void AddDependencies(List<String> list)
        {
            base.AddDependencies(list);
            list.Add(StringTable.ReadString(29575));
            list.Add(StringTable.ReadString(128962));
            list.Add(StringTable.ReadString(128967));
            list.Add(StringTable.ReadString(29925));
        }
        internal override Image GetIcon()
        {
            return Resources.ImagePromptForValues();
        }
        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);
            PromptForValues paction = action as PromptForValues;
            items.Clear();
            // Each entry is cloned, so the copy does not share ActionVariable objects with the
            // source.
            foreach (ActionVariable field in paction.items)
                items.Add(field.Clone());
            PromptTitle = paction.PromptTitle;
            PromptMessage = paction.PromptMessage;
            ContinueOnCancel = paction.ContinueOnCancel;
        }
        internal override void SaveToXml(XmlNode xml)
        {
            base.SaveToXml(xml);

            // Each item writes itself into a child node with the name that LoadFromXml selects
            // when reading items back.
            foreach (ActionVariable field in items)
            {
                XmlNode node = CommonHelpers.SelectOrCreateChild(xml, StringTable.ReadString(128974));
                field.WriteXml(node);
            }

            CommonHelpers.SetAttribute(xml, PromptMessage, StringTable.ReadString(105812));
            CommonHelpers.SetAttribute(xml, PromptTitle, StringTable.ReadString(105797));
            CommonHelpers.SetAttribute(xml, ContinueOnCancel, StringTable.ReadString(128993));
        }
        internal override void LoadFromXml(XmlNode xml)
        {
            base.LoadFromXml(xml);

            // Cleared first, so loading into an existing action replaces its items instead of
            // appending to them.
            items.Clear();
            foreach (XmlNode node in xml.SelectNodes(StringTable.ReadString(128974)))
            {
                ActionVariable field = new ActionVariable();
                field.ReadXml(node);
                items.Add(field);
            }

            // The current value is passed in as the fallback used when the attribute is missing.
            PromptMessage = CommonHelpers.GetAttribute(xml, PromptMessage, StringTable.ReadString(105812));
            PromptTitle = CommonHelpers.GetAttribute(xml, PromptTitle, StringTable.ReadString(105797));
            ContinueOnCancel = CommonHelpers.GetAttribute(xml, ContinueOnCancel, StringTable.ReadString(128993));
        }
        internal override void AddSettingsPages(List<IActionSettingsPage> list, ref int numPagesBeforeFlowControl)
        {
            base.AddSettingsPages(list, ref numPagesBeforeFlowControl);
            list.Add(new PromptValuesEditor());
        }
        internal override bool Execute()
        {
            PromptForValuesForm form = new PromptForValuesForm(this);
            try
            {
                DialogResult result;
                // The evaluated text overwrites the stored title and message. A later save or run
                // of this instance therefore sees the result, not the original text.
                PromptTitle = RunningBuild.Scripting_Eval_String(RunningBuild, PromptTitle);
                PromptMessage = RunningBuild.Scripting_Eval_String(RunningBuild, PromptMessage);
                foreach (ActionVariable field in items)
                {
                    try
                    {
                        // Each default comes from the build's current value of the named variable,
                        // read as that variable's type. A failure is rethrown with the variable
                        // name, and the dialog is never shown.
                        field.defaultValue = RunningBuild.GetValue(field.valueDisplay, field.GetVariableType());
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(String.Format(StringTable.ReadString(129024), field.valueDisplay), ex);
                    }
                }

                // Reset to None before the dialog opens, so only a real Cancel from the dialog can
                // match the check below.
                result = DialogResult.None;
                // The dialog is shown inside RunningBuild.Invoke, and the delegate writes its
                // result back into the captured local.
                RunningBuild.Invoke(new MethodInvoker(delegate { result = form.ShowDialog(ActionRegistry.Registrar); }), null);
                // Only Cancel leads to Error. Any other result goes straight on to setting the
                // variables.
                if (result == DialogResult.Cancel)
                    Error(StringTable.ReadString(129083), ContinueOnCancel);

                string code = "";
                foreach (ActionVariable field in items)
                {
                    try
                    {
                        // The variable is set first. Then a line is added; with two items, code
                        // ends up holding two lines, one per variable.
                        RunningBuild.SetVariable(field.valueDisplay, field.defaultValue);
                        // Name and value pairs, one per line, are handed to the build in one call
                        // after the loop.
                        code += field.valueDisplay + StringTable.ReadString(95899) + field.defaultValue + Environment.NewLine;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(String.Format(StringTable.ReadString(129142), field.valueDisplay), ex);
                    }
                    Log(CommonHelpers.Format(StringTable.ReadString(129201), field.valueDisplay, field.defaultValue), LogMessageType.Detail);
                }
                // Runs once after the loop, with every collected line.
                RunningBuild.UserVars(code);
            }
            finally
            {
                // Runs in finally, so the form is disposed even when evaluating, showing or
                // setting a value throws.
                if (form != null)
                    form.Dispose();
            }
            return true;
        }
        internal override string GetDescription()
        {
            // The description shows how many variables are prompted for.
            return String.Format(StringTable.ReadString(129238), items.Count);
        }
        #endregion
    }
}
