/*
 * Runs a search-and-replace over text as a build action, then optionally saves the result to a
 * file. Execute expands variables in the input, the search text and the replacement. It then hands
 * the text to CommonHelpers.Replace with EvaluateMatch as the per-match callback. EvaluateMatch
 * counts each match, stores it and its default replacement, and runs the attached script, which
 * can change CurrentReplacement before that value is used. The settings round-trip through XML
 * attributes and CopyFrom in one fixed order, with the script's settings placed between IgnoreCase
 * and RegexOptions.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.IO;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    /// <summary>
    /// The settings are held in internal fields, and the public properties are thin wrappers that
    /// read and write those fields directly.
    /// </summary>
    public sealed class TextSearchAndReplace : Action
    {
        public TextSearchAndReplace()
        {
        }

        #region Private Attributes

        
        // Run-time.
        internal Match LastMatch;
        /// <summary>
        /// Holds the replacement for the match being evaluated; EvaluateMatch returns whatever this
        /// holds after the script has run, so a script that sets CurrentReplacement decides the
        /// final text.
        /// </summary>
        internal string LastReplacement;
        /// <summary>
        /// Starts at 0 and is raised by one in EvaluateMatch for each match, so after Execute it
        /// tells how many replacements were made.
        /// </summary>
        int matchCount = 0;
        /// <summary>
        /// Receives the whole text after replacement; Execute writes this string to the output
        /// file.
        /// </summary>
        string replacedText;

        internal string InputValue = null;
        internal bool SaveFlag = true;
        internal string OutputFilePath = null;
        internal TextSource SourceKind;
        internal string SearchText = null;
        internal string ReplacementText = null;
        internal StringMatchMode MatchMode;
        internal bool IgnoreCaseFlag = true;
        /// <summary>
        /// Passed to CommonHelpers.Replace together with IgnoreCaseFlag and MatchMode.
        /// </summary>
        internal RegexOptions RegexFlags = RegexOptions.IgnoreCase;
        /// <summary>
        /// One script object per action, run once for every match rather than once per Execute.
        /// </summary>
        internal Script ScriptInstance = new Script(StringTable.ReadString(53621));

        #endregion

        #region Protected Methods

        internal override string GetDescription()
        {
            // Uses the raw field values, so variable references appear unexpanded in the
            // description.
            return CommonHelpers.Format(StringTable.ReadString(52912), new object[] { InputValue, SearchText, ReplacementText });
        }

        internal override bool Execute()
        {
            string str = null;

            // An empty input fails at once, before any file is read or any variable is expanded.
            if (CommonHelpers.IsNullOrEmpty(InputValue))
            {
                return Error(StringTable.ReadString(53013));
            }

            // An output path is required only when saving is on; otherwise OutputFilePath may stay
            // empty.
            if (SaveFlag)
            {
                if (CommonHelpers.IsNullOrEmpty(OutputFilePath))
                {
                    return Error(StringTable.ReadString(53092));
                }
            }

            if (SourceKind == TextSource.File)
            {
                // The expanded path is kept in a local, so InputValue keeps the unexpanded form
                // after a run; the same holds for SearchText and OutputFilePath below, while
                // ReplacementText is written back because EvaluateMatch reads it.
                string expandedInput = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(InputValue));
                // With a file source, InputValue names the file, and the text searched is that
                // file's contents.
                str = File.ReadAllText(expandedInput);
                Log(StringTable.ReadString(53149) + expandedInput);
            }
            else
            {
                // With any other source, the expanded InputValue is itself the text to search.
                str = RunningBuild.ExpandVariables(InputValue);
            }

            string expandedSearch = RunningBuild.ExpandVariables(SearchText);
            Log(StringTable.ReadString(53174) + expandedSearch);
            
            ReplacementText = RunningBuild.ExpandVariables(ReplacementText);
            Log(StringTable.ReadString(53205) + ReplacementText);

            // EvaluateMatch runs once per match inside this call, so MatchCount is final by the
            // time the next line logs it.
            ReplacedText = CommonHelpers.Replace(str, expandedSearch, new MatchEvaluator(EvaluateMatch), MatchMode, IgnoreCaseFlag, RegexFlags);
            Log(CommonHelpers.Format(StringTable.ReadString(53234), new object[] { MatchCount }));
            
            if (SaveFlag)
            {
                string expandedOutput = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(OutputFilePath));
                // The output may be the same path as the input file, since the input was fully
                // read before this point.
                File.WriteAllText(expandedOutput, ReplacedText);
                Log(StringTable.ReadString(53301) + expandedOutput);
            }
            
            return true;
        }

        #endregion
        
        #region Properties

        [Help]
        public int MatchCount { get { return matchCount; } internal set { matchCount = value; } }
        [Help]
        public string ReplacedText { get { return replacedText; } internal set { replacedText = value; } }

        /// <summary>
        /// Exposes the match that EvaluateMatch stored, so the per-match script can inspect it.
        /// </summary>
        public Match CurrentMatch { get { return LastMatch; } set { LastMatch = value; } }
        /// <summary>
        /// The per-match script reads and writes this value; what it holds when the script returns
        /// becomes the replacement.
        /// </summary>
        [Setting]
        public string CurrentReplacement { get { return LastReplacement; } set { LastReplacement = value; } }

        #endregion

        #region Methods

        /// <summary>
        /// match.Result expands group references in ReplacementText; for example, a replacement of
        /// "&lt;$1&gt;" for a match whose first group is "ab" gives "&lt;ab&gt;", which the script
        /// may then change.
        /// </summary>
        string EvaluateMatch(Match match)
        {
            MatchCount++;
            LastMatch = match;
            LastReplacement = match.Result(ReplacementText);
            ExecuteScript(ScriptInstance, false);
            return LastReplacement;
        }

        #endregion

        #region Item Properties

        /// <summary>
        /// These properties map one-to-one onto the internal fields, which is how the settings
        /// pages edit them.
        /// </summary>
        public string InputVariableOrFile { get { return InputValue; } set { InputValue = value; } }
        public bool SaveToFile { get { return SaveFlag; } set { SaveFlag = value; } }
        public string OutputFile { get { return OutputFilePath; } set { OutputFilePath = value; } }
        public TextSource TextSource { get { return SourceKind; } set { SourceKind = value; } }
        public string SearchString { get { return SearchText; } set { SearchText = value; } }
        public string Replacement { get { return ReplacementText; } set { ReplacementText = value; } }
        public StringMatchMode SearchMode { get { return MatchMode; } set { MatchMode = value; } }
        public bool IgnoreCase { get { return IgnoreCaseFlag; } set { IgnoreCaseFlag = value; } }
        public RegexOptions RegexOptions { get { return RegexFlags; } set { RegexFlags = value; } }
        #endregion

        #region Serialization

        internal override System.Drawing.Image GetIcon()
        {
            return Resources.Search;
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(20526);
        }

        internal override string GetTooltip()
        {
            return StringTable.ReadString(53356);
        }

        internal override void AddDependencies(List<String> attrs)
        {
            base.AddDependencies(attrs);
            // The dependency entry is added on top of whatever the base class lists.
            attrs.Add(StringTable.ReadString(53391));
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            CommonHelpers.SetAttribute(node, InputValue, StringTable.ReadString(53404));
            CommonHelpers.SetAttribute(node, OutputFilePath, StringTable.ReadString(53443));
            CommonHelpers.SetAttribute<TextSource>(node, SourceKind, StringTable.ReadString(53464));
            CommonHelpers.SetAttribute(node, SaveFlag, StringTable.ReadString(53485));
            CommonHelpers.SetAttribute(node, SearchText, StringTable.ReadString(53506));
            CommonHelpers.SetAttribute(node, ReplacementText, StringTable.ReadString(53531));
            CommonHelpers.SetAttribute<StringMatchMode>(node, MatchMode, StringTable.ReadString(53554));
            CommonHelpers.SetAttribute(node, IgnoreCaseFlag, StringTable.ReadString(53575));

            // The script's settings are saved between IgnoreCase and RegexOptions; LoadFromXml
            // and CopyFrom keep the same order.
            CommonHelpers.WriteObject(node, ScriptInstance, ScriptInstance.FilePath);
            // RegexOptions is written last, after the script's settings, and LoadFromXml reads it
            // in the same place.
            CommonHelpers.SetAttribute<RegexOptions>(node, RegexFlags, StringTable.ReadString(53596));
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            // Each field's current value goes in as the second argument, and the attribute names
            // match those SaveToXml writes.
            InputValue = CommonHelpers.GetAttribute(node, InputValue, StringTable.ReadString(53404));
            OutputFilePath = CommonHelpers.GetAttribute(node, OutputFilePath, StringTable.ReadString(53443));
            SourceKind = CommonHelpers.GetAttribute<TextSource>(node, SourceKind, StringTable.ReadString(53464));
            SaveFlag = CommonHelpers.GetAttribute(node, SaveFlag, StringTable.ReadString(53485));
            SearchText = CommonHelpers.GetAttribute(node, SearchText, StringTable.ReadString(53506));
            ReplacementText = CommonHelpers.GetAttribute(node, ReplacementText, StringTable.ReadString(53531));
            MatchMode = CommonHelpers.GetAttribute<StringMatchMode>(node, MatchMode, StringTable.ReadString(53554));
            IgnoreCaseFlag = CommonHelpers.GetAttribute(node, IgnoreCaseFlag, StringTable.ReadString(53575));

            // The script's settings are read into the existing ScriptInstance rather than a new
            // one.
            CommonHelpers.ReadObject(node, ScriptInstance, ScriptInstance.FilePath);
            RegexFlags = CommonHelpers.GetAttribute<RegexOptions>(node, RegexFlags, StringTable.ReadString(53596));
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);
            // The source is cast to this type so its internal fields can be read directly.
            var other = (source as TextSearchAndReplace);
            InputValue = other.InputValue;
            OutputFilePath = other.OutputFilePath;
            SourceKind = other.SourceKind;
            SaveFlag = other.SaveFlag;
            SearchText = other.SearchText;
            ReplacementText = other.ReplacementText;
            MatchMode = other.MatchMode;
            IgnoreCaseFlag = other.IgnoreCaseFlag;
            
            // Copies into this action's own script object, so the two actions do not share one
            // Script.
            ScriptInstance.CopyFrom(other.ScriptInstance);
            RegexFlags = other.RegexFlags;
        }

        public override void GetScripts(List<Script> scripts)
        {
            base.GetScripts(scripts);
            // Adds this action's script after any the base class reports.
            scripts.Add(ScriptInstance);
        }

        public override bool HasScript()
        {
            // A script counts only if it has code, so an empty per-match script does not make
            // HasScript true.
            return base.HasScript() || ScriptInstance.HasCode();
        }

        #endregion

        #region GUI Pages

        internal override void AddSettingsPages(List<IActionSettingsPage> pageControls, ref int index)
        {
            base.AddSettingsPages(pageControls, ref index);
            // Two settings pages are added after the base pages, in this order.
            pageControls.Add(new TextSearchAndReplaceEditor());
            pageControls.Add(new TextSearchAndReplaceEditor2());
        }

        #endregion
    }
}
