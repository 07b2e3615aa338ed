/*
 * Flashes a window when run, taking its display name and category from the string table and its
 * icon from resources.
 */
using System;
using System.Drawing;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class FlashWindow : Action
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public FlashWindow()
        {

        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(42205);
        }

        internal override Image GetIcon()
        {
            return Res.flash;
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20432);
        }

        internal override bool Execute()
        {
            // The native call's result is not checked, so Execute always reports success.
            NativeMethods.FlashWindow(RunningBuild, 3);

            return true;
        }

    }
}
