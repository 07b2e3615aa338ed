/*
 * Evaluates each configured variable's value as a script, turns every result into a column of
 * items, and hands the columns to the base class's ExecuteIterations. Each script result must be
 * enumerable; the first one that is not ends the run with an error. GetDescription combines the
 * display name with the variable names.
 */
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class IterateOverVariables : MultiVariableIterator
    {
        public IterateOverVariables() : base()
        {
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20413);
        }

        internal override string GetDescription()
        {
            string format = StringTable.ReadString(26121);
            object[] args = new object[2];
            args[0] = GetDisplayName();
            // For variables named a and b, argument 1 becomes "a,b".
            args[1] = CommonHelpers.JoinWithSeparator(GetVariables().GetNames(), ',');
            return string.Format(format, args);
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(129634);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return ActionImageProvider.GetIterateOverVariablesImage();
        }

        internal override void SaveToXml(System.Xml.XmlNode node)
        {
            base.SaveToXml(node);
        }

        internal override bool Execute()
        {
            // If Initialize fails, the action counts as successful and runs no iterations.
            if (!Initialize())
            {
                return true;
            }

            // The columns are worked out again on every run.
            columns.Clear();
            foreach (VariableSetting variable in GetVariables().GetVariables())
            {
                // Each variable's value is evaluated as a script against the running build, in the
                // order GetVariables returns them.
                object scriptResult = RunningBuild.Scripting_Eval(RunningBuild, variable.Value as string);

                System.Collections.IEnumerable enumerable = scriptResult as System.Collections.IEnumerable;
                // A script result that is not enumerable stops the run with an error tied to that
                // variable. Columns added before it remain in the list.
                if (enumerable == null)
                {
                    return Error(StringTable.ReadString(129679), variable);
                }

                System.Collections.Generic.List<object> nonReadOnlyObjects =
                    new System.Collections.Generic.List<object>();

                // The result is enumerated once and its items are copied into a new list. A string
                // result is itself enumerable, so it becomes one item per character.
                foreach (object literal in enumerable)
                {
                    nonReadOnlyObjects.Add(literal);
                }
                columns.Add(nonReadOnlyObjects);
            }
            // The columns line up with the variables, one per variable, in the same order.
            return ExecuteIterations();

        }

        internal override void AddSettingsPages(System.Collections.Generic.List<WelleNor.ActionSettingsUI.IActionSettingsPage> Pages, ref int iPosition)
        {
            base.AddSettingsPages(Pages, ref iPosition);
            Pages.Add(new IterateOverVariablesEditor());
        }
    }
}
