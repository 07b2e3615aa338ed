/*
 * Defines a build action that waits for a number of milliseconds. At run time the stored time
 * value is parsed, logged and passed to Sleep. The time is kept as an object because it starts as
 * the integer 0 but holds a string after LoadFromXml. It is saved through ToString, so either form
 * round-trips as the "time" attribute.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class Pause : Action
    {
        /// <summary>
        /// Holds an int until loaded from XML, then a string; either form is handed unchanged to
        /// RunningBuild.TryParseUInt32 at run time.
        /// </summary>
        internal object time = 0;

        public Pause()
            : base()
        {

        }

        internal override string GetDisplayName()
        {
            return "Pause";
        }

        internal override Image GetIcon()
        {
            return Properties.Resources.pausex16;
        }

        internal override string GetCategory()
        {
            return ActionCategory.Utilities;
        }

        public object Time
        {
            get { return time; }
            set { time = value; }
        }

        internal override bool Execute()
        {
            uint timeVal = 0;

            try
            {
                timeVal = RunningBuild.TryParseUInt32(time);
            }
            catch (System.Exception e)
            {
                // Any exception from parsing becomes an action error carrying the flattened
                // exception messages, and the action returns before logging or sleeping.
                return Error(String.Format("Failed to parse time value: {0}", CommonHelpers.FlattenExceptionMessages(e)));
            }

            Log(String.Format("Pausing for {0} milliseconds", timeVal));

            Sleep((int) timeVal);

            return true;
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> settingsPages, ref int currId)
        {
            base.AddSettingsPages(settingsPages, ref currId);

            settingsPages.Add(new PausePanel());
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            XmlAttribute attribute;

            attribute = CommonHelpers.SetAttribute(node, time.ToString(), "time");
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            // The string "0" is passed where the other actions pass their current value, matching
            // the field's initial 0 in string form.
            time = CommonHelpers.GetAttribute(node, "0", "time");
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);

            Pause pauseAction = (action as Pause);

            time = pauseAction.time;
        }
        internal override string GetDescription()
        {
            return String.Format("{0} ms", time.ToString());
        }
    }
}
