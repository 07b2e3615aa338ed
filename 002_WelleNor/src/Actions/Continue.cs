using System;
using System.Drawing;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class Continue : Action
    {
        public Continue()
        {
        }

        internal override string Category()
        {
            return StringTable.ReadString(20306);
        }

        internal override string Title()
        {
            return StringTable.ReadString(130755);
        }

        internal override Image Icon()
        {
            return Resources.Continue;
        }

        internal override bool Execute()
        {
            // Ends the current pass of the enclosing loop; a Continue placed outside any loop has
            // no EnclosingLoop to call.
            this.EnclosingLoop.Continue();

            return true;
        }
    }
}
