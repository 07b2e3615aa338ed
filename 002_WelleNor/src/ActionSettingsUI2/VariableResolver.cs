using System;
using System.Collections;
using System.Text;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Resolves variables for values. They are indicated by the percent % sign followed by
    /// the variable's name and then another percent sign. Example:
    ///		%projectdir% will be resolved by the value of the internal project 
    ///                  variable 'projectdir'
    /// </summary>
    internal sealed class VariableResolver
    {
        private Hashtable internalKeys = new Hashtable();

        public VariableResolver()
        {
        }

        /// <summary>
        /// Resolve all variables in the template string.
        /// </summary>
        /// <returns>A Copy of the template string with all variables resolved.</returns>
        internal string Expand(string template)
        {
            bool unused;
            return Expand(template, out unused);
        }

        internal string Expand(string template, out bool changeDetected)
        {
            changeDetected = false;

            // if the template is empty return the original string.
            if (string.IsNullOrEmpty(template))
            {
                return template;
            }

            // Initial capacity of twice the template length, since expansion usually grows the
            // text; for example, a 40-character template starts with room for 80.
            StringBuilder builder = new StringBuilder(template.Length * 2);

            int index = 0;
            while (index < template.Length)
            {
                int percentIndex = template.IndexOf('%', index);

                // No '%' found return the template up to where the last '%' was found.
                if (percentIndex == -1)
                {
                    builder.Append(template.Substring(index));
                    break;
                }

                int nextPercentIndex = template.IndexOf('%', percentIndex + 1);

                // No ending '%' found return the rest of the template.
                if (nextPercentIndex == -1)
                {
                    // An unmatched '%' is kept literally, together with any text before it that
                    // has not been appended yet.
                    builder.Append(template.Substring(index));
                    break;
                }

                // Get the text that is on the before the start '%'
                if (percentIndex > index)
                {
                    builder.Append(template.Substring(index, percentIndex - index));
                }

                string percentVariable = template.Substring(percentIndex + 1,
                    nextPercentIndex - percentIndex - 1);
                string variableName;
                string variableOptions;
                
                // Text after the first ':' goes to the variable as options; "%date:yyyy%" gives
                // the name "date" and the options "yyyy".
                CommonHelpers.Divide(percentVariable, ':', out variableName, out variableOptions, ParseOptions.FirstOccurrence);

                string replacementValue;

                // A match sets changeDetected even if the value equals the placeholder text, so
                // callers that loop until there is no change need values that do not keep
                // re-producing themselves.
                if (TryGetValue(variableName, variableOptions, out replacementValue))
                {
                    changeDetected = true;

                    builder.Append(replacementValue);
                    index = nextPercentIndex + 1;
                }
                else
                {
                    // Cannot resolve this variable, don't try it again.
                    builder.Append(template.Substring(percentIndex, nextPercentIndex - percentIndex));
                    index = nextPercentIndex;
                }
            }

            return builder.ToString();
        }


        /// <summary>
        /// Removes all items from the internal database.
        /// </summary>
        internal void Clear()
        {
            internalKeys.Clear();
        }


        /// <summary>
        /// Add an item to the internal database.
        /// </summary>
        internal void SetValue(string variable, object value)
        {
            // Assigning replaces any existing value for the same name; no duplicate error is
            // raised.
            internalKeys[variable] = value;
        }

        /// <summary>
        /// Lookup order: a direct key first, with TextTransform values evaluated with the options,
        /// then a "name:arg" form against a TextTransform key. Exceptions from evaluation are
        /// swallowed and count as unresolved.
        /// </summary>
        internal bool TryGetValue(string variableName, string variableOptions, out string outValue)
        {
            try
            {
                object internalKeyValue = internalKeys[variableName];
                // A key set to null is treated as absent, so it never resolves.
                if (internalKeyValue != null)
                {
                    if (internalKeyValue is TextTransform)
                    {
                        outValue = (internalKeyValue as TextTransform).Evaluate(variableOptions);
                        return true;
                    }
                    outValue = internalKeyValue.ToString();
                    return true;
                }

                int envindex = variableName.IndexOf(':');

                // The test is > 0 rather than >= 0, so a name that starts with ':' never takes
                // this path.
                if (envindex > 0)
                {
                    string varname = variableName.Substring(0, envindex);
                    TextTransform evalaction = internalKeys[varname] as TextTransform;
                    if (evalaction != null)
                    {
                        outValue = evalaction.Evaluate(variableName.Substring(envindex + 1));
                        return true;
                    }
                }
            }

            catch
            {
            }

            outValue = null;
            return false;
        }
    }
}
