/*
 * Runs a wait action that re-evaluates its condition list until every condition holds, sleeping
 * for the polling interval between checks and optionally giving up once a timeout has passed. The
 * polling interval and timeout are kept as raw objects and parsed only when Execute runs.
 * SaveToXml, LoadFromXml and CopyFrom all carry the same fields plus the conditions, so a new
 * setting must be added to all three. WaitSucceeded exposes the flag that Execute sets when the
 * loop ends with the conditions met.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Wait with timeout
    /// </summary>
    public sealed class Wait : Action
    {
        /// <summary>
        /// Execute sets this to true only after the polling loop exits because the conditions
        /// evaluated true.
        /// </summary>
        internal Boolean succeeded = false;

        internal Boolean failOnTimeout = true;
        public Boolean FailOnTimeout
        {
            get { return failOnTimeout; }
            set { failOnTimeout = value; }
        }

        /// <summary>
        /// The default is 2000 ms. It is held as an object and parsed with
        /// RunningBuild.TryParseUInt32 in Execute, so an unparsable value shows up as an error only
        /// when the action runs.
        /// </summary>
        internal Object pollingInterval = (Int32)2000;
        public object PollingInterval
        {
            get { return pollingInterval; }
            set { pollingInterval = value; }
        }

        /// <summary>
        /// Whether the wait gives up after _timeOut milliseconds; _timeOut may hold variables and
        /// is resolved only in Execute, like the polling interval.
        /// </summary>
        internal Boolean _useTimeOut;
        internal Object _timeOut = "";

        [Help]
        public Boolean WaitSucceeded
        {
            get
            {
                return succeeded;
            }
        }

        internal override string GetDescription()
        {
            return String.Format(StringTable.ReadString(39227), this.Conditions.GetConditionsText());
        }

        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> list, ref int apageIndex)
        {
            base.AddSettingsPages(list, ref apageIndex);

            list.Add(new WaitActionControl());
            list.Add(new ConditionsPage());
        }

        private ConditionActionList _conditions;
        /// <summary>
        /// Created on first access with And matching, so the wait ends only when all conditions are
        /// true. LoadFromXml and CopyFrom fill this same instance rather than replacing it.
        /// </summary>
        public ConditionActionList Conditions
        {
            get
            {
                if (_conditions == null)
                {
                    _conditions = new ConditionActionList(this);
                    _conditions.matchMode = MultiMatchMode.And;
                }
                return _conditions;
            }
        }

        private Boolean CheckForAllTheConditions()
        {
            return this.Conditions.EvaluateConditions();
        }

        internal override Boolean Execute()
        {
            DateTime startTime = DateTime.Now;
            //  timeout
            UInt32 timeOut = 0;
            // When the timeout is off, timeOut stays 0 and is never compared, because the check
            // inside the loop is guarded by the same flag.
            if (_useTimeOut)
            {
                try
                {
                    // A parse failure ends the action through Error with the flattened message,
                    // before any polling starts.
                    timeOut = RunningBuild.TryParseUInt32(_timeOut);
                }
                catch (Exception ex)
                {
                    return Error(
                        String.Format(StringTable.ReadString(21815),
                        CommonHelpers.FlattenExceptionMessages(ex)));
                }
            }
            //  polling interval
            UInt32 pollingInterval = 0;
            try
            {
                pollingInterval = RunningBuild.TryParseUInt32(this.pollingInterval);
            }
            catch (Exception ex)
            {
                return Error(
                    String.Format(StringTable.ReadString(39250),
                    CommonHelpers.FlattenExceptionMessages(ex)));
            }

            this.Log(StringTable.ReadString(39329));

            // Polling repeats as long as the evaluation returns false. The first check happens
            // immediately, before any sleep.
            while (!CheckForAllTheConditions())
            {
                System.Threading.Thread.Sleep((Int32)pollingInterval);
                // Runs after every sleep, so a stop check happens once per polling interval while
                // the conditions stay false.
                this.CheckForStop();

                //  compare StartTime with TimeOut and return if TimeOut < Now-StartTime
                if (_useTimeOut)
                {
                    TimeSpan aDifference = DateTime.Now - startTime;
                    // The elapsed time is compared only after a sleep, and before the conditions
                    // are checked again. With an interval of 2000 and a timeout of 5000, the
                    // checks at about 0, 2000 and 4000 ms fail. At about 6000 ms the timeout
                    // fires, even if a condition became true during that last sleep.
                    if (aDifference.TotalMilliseconds > timeOut)
                    {
                        return Error(StringTable.ReadString(39350), !failOnTimeout);
                    }
                }
            }

            this.succeeded = true;

            this.Log(StringTable.ReadString(39381));

            return true;
        }

        internal override void SaveToXml(System.Xml.XmlNode xmlNode)
        {
            base.SaveToXml(xmlNode);

            // The polling interval is written as text, so after a save and load it holds a string
            // rather than an Int32. Execute parses either form.
            CommonHelpers.SetAttribute(xmlNode, pollingInterval.ToString(), StringTable.ReadString(39412));
            CommonHelpers.SetAttribute(xmlNode, failOnTimeout, StringTable.ReadString(39443));
            CommonHelpers.SetAttribute(xmlNode, _useTimeOut, "UseTimeOut");
            CommonHelpers.SetAttribute(xmlNode, _timeOut.ToString(), "TimeOut");
            CommonHelpers.WriteObject(xmlNode, this.Conditions, StringTable.ReadString(39470));
        }

        internal override void LoadFromXml(System.Xml.XmlNode xmlNode)
        {
            base.LoadFromXml(xmlNode);

            // The first string from the table is the default used when the attribute is absent.
            pollingInterval = CommonHelpers.GetAttribute(xmlNode, StringTable.ReadString(39491), StringTable.ReadString(39412));
            failOnTimeout = CommonHelpers.GetAttribute(xmlNode, failOnTimeout, StringTable.ReadString(39443));
            _useTimeOut = CommonHelpers.GetAttribute(xmlNode, _useTimeOut, "UseTimeOut");
            _timeOut = CommonHelpers.GetAttribute(xmlNode, _timeOut.ToString(), "TimeOut");
            CommonHelpers.ReadObject(xmlNode, (ISettingsPersistable)this.Conditions, StringTable.ReadString(39470));
        }

        internal override void CopyFrom(Action actionFrom)
        {
            base.CopyFrom(actionFrom);

            // actionFrom must be a Wait. The as-cast yields null otherwise, and the next line
            // would then throw.
            Wait aWait = (actionFrom as Wait);
            this.Conditions.CopyFrom(aWait.Conditions, true);
            pollingInterval = aWait.pollingInterval;
            failOnTimeout = aWait.failOnTimeout;
            _useTimeOut = aWait._useTimeOut;
            _timeOut = aWait._timeOut;
        }

        internal override String GetCategory()
        {
            return StringTable.ReadString(20306);
        }

        internal override String GetDisplayName()
        {
            return StringTable.ReadString(39500);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return WelleNor.Properties.Resources.action_wait_small;
        }
    }
}
