using System;
using System.Collections.Generic;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    public sealed class DefineLocalVariables : Action
    {
        public DefineLocalVariables()
        {
        }

        internal override string GetCategory()
        {
            return "com.cyleto.core.variables";
        }

        internal override string GetDisplayName()
        {
            return "com.cyleto.core.variables/shared";
        }

        internal override string GetDescription()
        {
            string format = "Local variable(s) \"{0}\" = [{1}]";
            // Lists the names only when variables exist, otherwise an empty bracket pair is shown.
            return string.Format(format, GetDisplayName(), (HasVariables() ? CommonHelpers.JoinWithSeparator(GetVariables().GetNames(), ',') : ""));
        }

        internal override System.Drawing.Image GetIcon()
        {
            return Resources.Images.variable_16;
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
        {
            base.AddSettingsPages(pages, ref selectedPage);

            //where the values are
            pages.Add(new DefineLocalVariablesEditor());
        }

        internal override bool Execute()
        {
            // Publishes a copy of this action's local variable declarations under the fixed key
            // "X", so that what the build writes to them leaves the declared values as they are.
            BuildProjectHandle locals = new BuildProjectHandle();
            locals.OverwriteBy(GetVariables());
            RunningBuild.SetProperty("X", locals);

            //done
            return true;
        }
    }
}
