using System;
using System.Windows.Forms;

using System.Text;


using System.Xml.Serialization;
using System.Collections.Generic;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Resolves variables for values. They are indicated by the percent % sign followed by
    /// the variable's name and then another percent sign. Example:
    ///		%projectdir% will be resolved by the database item 'projectdir'
    /// </summary>
    internal sealed class BuildPropertyExpander
    {
        internal BuildManager buildManager;

        internal BuildPropertyExpander(BuildManager bm)
        {
            buildManager = bm;
        }

        /// <summary>
        /// Resolve all variables in the template string.
        /// </summary>
        /// <returns>A Copy of the template string with all variables resolved.</returns>
        internal string Expand(string template, out bool anyChangeDetected, 
            Dictionary<string, object> alreadyFetchedDbaseItems)
        {
            anyChangeDetected = false;
            List<string> fetchedDbaseItems = new List<string>();

            // No null or empty guard here, unlike VariableResolver: a null template throws, and an
            // empty one returns "".
            StringBuilder builder = new StringBuilder(template.Length * 2);

            // look for %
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

                // find a %, moving over any % that has \ before it
                int nextPercentIndex = -1;
                int searchStart = percentIndex + 1;
                while (true)
                {
                    nextPercentIndex = template.IndexOf('%', searchStart);

                    if (nextPercentIndex == -1) break;

                    // A '\' just before a '%' escapes it, so that '%' cannot close the
                    // placeholder. nextPercentIndex is always at least percentIndex + 1, so the
                    // index - 1 read stays in range.
                    if (template[nextPercentIndex - 1] != '\\') break;

                    searchStart = nextPercentIndex + 1;
                }

                // No ending '%' found return the rest of the template.
                if (nextPercentIndex == -1)
                {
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

                CommonHelpers.Divide(percentVariable, ':', out variableName, out variableOptions, ParseOptions.FirstOccurrence);

                if (variableOptions != null)
                {
                    // Escapes are removed only from the options; the name keeps any "\%".
                    variableOptions = variableOptions.Replace(@"\%", "%");
                }

                // Names already fetched higher up the expansion chain are in this dictionary.
                // Meeting one again means a self-referencing item, so this throws instead of
                // recursing forever.
                if (alreadyFetchedDbaseItems.ContainsKey(variableName))
                {
                    throw new InfiniteLoopException(
                        "Tyring to get a database item while computing the same item. This leads to an infinite loop.");
                }

                // then check the dbase value.
                string replacementValue;
                if (TryGetProperty(variableName, variableOptions, out replacementValue))
                {
                    // Only successfully fetched names are recorded, and they are published to the
                    // shared dictionary after the whole template is scanned. Repeats within one
                    // template therefore do not trip the loop check.
                    fetchedDbaseItems.Add(variableName);

                    anyChangeDetected = true;

                    builder.Append(replacementValue);
                    index = nextPercentIndex + 1;
                }
                else
                {
                    // Cannot resolve this variable, don't try it again.
                    builder.Append(template.Substring(percentIndex, nextPercentIndex - percentIndex));
                    // The index stays on the closing '%' so it can start the next placeholder, as
                    // in VariableResolver.
                    index = nextPercentIndex;
                }

            }

            foreach (string t in fetchedDbaseItems)
            {
                alreadyFetchedDbaseItems[t] = null;
            }

            return builder.ToString();
        }

        internal bool TryGetProperty(string variableName, string variableOptions,
             out string outValue)
        {
            outValue = null;

            // Any exception from the fetch means the variable is unresolved and the placeholder
            // text is kept.
            try
            {
                object tmp = buildManager.FetchDbaseItem(variableName, variableOptions);

                // A fetched null still counts as resolved and is appended as empty text.
                outValue = tmp != null ? tmp.ToString() : null;
                return true;
            }

            catch
            {
            }

            return false;
        }



    }
}
