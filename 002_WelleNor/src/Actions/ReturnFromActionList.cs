/*
 * An exit action that, when run, ends the current action list through ActionListExiter, passing
 * this action's build manager and its ExitCode.
 */
using System.Drawing;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class ReturnFromActionList : ExitAction
    {
        public ReturnFromActionList()
        {
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20306);
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(124575);
        }

        internal override Image GetIcon()
        {
            return IconResources.Call();
        }

        internal override bool RunProgram()
        {
            ActionListExiter.Invoke(ActionBuildManagerGetter.Call(this), ExitCode);

            // It always reports success, whatever the exit call did.
            return true;
        }
    }
}
