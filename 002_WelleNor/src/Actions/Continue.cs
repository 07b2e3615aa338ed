/*
 * Executing this loop-control action asks the enclosing loop to continue and then reports success.
 * Its category, name and icon come from the string table and resources.
 */
using System;
using System.Drawing;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    public sealed class Continue : Action
    {
        public Continue()
        {
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20306);
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(130755);
        }

        internal override Image GetIcon()
        {
            return Resources.Continue;
        }

        internal override bool Execute()
        {
            // Returns true whatever the loop does with the request, and requires EnclosingLoop to
            // be set.
            this.EnclosingLoop.Continue();

            return true;
        }
    }
}
