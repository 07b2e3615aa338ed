using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.Drawing;
using System;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    /// <summary>
    /// Reads the current date/time
    /// </summary>
    public sealed class GetDateTime : Action
    {
        public GetDateTime() {}

        /// <summary>
        /// Gets the "short" friendly name for the action
        /// </summary>
        internal override string GetDisplayName()
        {
            return StringTable.ReadString(21901);
        }

        /// <summary>
        /// Gets an image that represents the action
        /// </summary>
        internal override Image GetIcon()
        {
            return Resources.GetClockImage();
        }

        /// <summary>
        /// Gets the description of the action
        /// </summary>
        internal override string GetCategory()
        {
            return StringTable.ReadString(20432);
        }

        /// <summary>
        /// Holds default(DateTime), which is DateTime.MinValue, until Execute runs. The setter is
        /// internal, so code outside this assembly can only read the value.
        /// </summary>
        private DateTime m_DateTime;
        [Help]
        public DateTime DateTime { get { return m_DateTime; } internal set { m_DateTime = value; } }

        internal override bool Execute()
        {
            // Uses local time, not UTC, and replaces the value on every run.
            DateTime = DateTime.Now;
            return true;
        }
    }
}
