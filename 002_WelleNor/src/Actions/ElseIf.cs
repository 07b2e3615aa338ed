/*
 * Reuses IfThen's condition evaluation and branching, changing only its display name and hiding
 * its children.
 */
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class ElseIf : IfThen
    {
        public ElseIf()
        {
            SetFlag(ActionFlags.CannotShowChildren, true);
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(130740);
        }
    }
}
