/*
 * Defines a string action that trims characters from the start, the end or both ends of its input
 * text. Execute expands build variables in InputText, logs the value and writes a result to
 * OutputString. The result is the trimmed text, or the unchanged expansion when the input is empty
 * or neither side is enabled. The trim flags and the character set are carried through XML and
 * CopyFrom.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class StringTrimming : StringAction
    {
        public StringTrimming()
        {
        }

        internal override string GetDisplayName()
        {
            return "String Trimming";
        }

        internal override string GetDescription()
        {
            return string.Format("Trims String", InputText);
        }

        public bool TrimStart
        {
            get { return trimStart; }
            set { trimStart = value; }
        }
        public bool TrimEnd
        {
            get { return trimEnd; }
            set { trimEnd = value; }
        }

        public string TrimChars
        {
            get { return trimChars; }
            set { trimChars = value; }
        }

        internal override bool Execute()
        {
            string expandedInput = RunningBuild.ExpandVariables(InputText);

            Log(string.Format("Value: {0}", expandedInput));

            // Setting OutputString to the expanded input first means empty input, or no enabled
            // side, passes through unchanged.
            OutputString = expandedInput;

            if (!string.IsNullOrEmpty(expandedInput))
            {
                // A null array makes Trim, TrimStart and TrimEnd remove white space; otherwise
                // only the listed characters are removed. Example: trimChars "-*" with only
                // trimStart set turns "--a-" into "a-".
                char[] chars = string.IsNullOrEmpty(trimChars) ? null : trimChars.ToCharArray();
                if (trimStart && trimEnd)
                {
                    OutputString = expandedInput.Trim(chars);
                }
                else if (trimStart)
                {
                    OutputString = expandedInput.TrimStart(chars);
                }
                else if (trimEnd)
                {
                    OutputString = expandedInput.TrimEnd(chars);
                }
            }

            Log(string.Format("Result: {0}", OutputString));
            return true;
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int topposition)
        {
            base.AddSettingsPages(pages, ref topposition);
            pages.Add(new StringTrimmingSettingsControl());
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            CommonHelpers.SetAttribute(node, trimStart, "TrimStart");
            CommonHelpers.SetAttribute(node, trimEnd, "TrimEnd");
            CommonHelpers.SetAttribute(node, trimChars, "TrimChars");
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            trimStart = CommonHelpers.GetAttribute(node, trimStart, "TrimStart");
            trimEnd = CommonHelpers.GetAttribute(node, trimEnd, "TrimEnd");
            trimChars = CommonHelpers.GetAttribute(node, trimChars, "TrimChars");
        }

        /// <summary>
        /// Both sides are trimmed by default; LoadFromXml keeps these defaults when an attribute is
        /// absent.
        /// </summary>
        internal bool trimStart = true;
        internal bool trimEnd = true;

        /// <summary>
        /// Each character is matched on its own, not as a substring; null or empty falls back to
        /// white space.
        /// </summary>
        internal string trimChars;

        internal override void CopyFrom(Action from)
        {
            base.CopyFrom(from);

            StringTrimming fromAction = from as StringTrimming;
            trimEnd = fromAction.trimEnd;
            trimStart = fromAction.trimStart;
            trimChars = fromAction.trimChars;
        }
    }
}
