/*
 * Configures and runs an external test-runner program from a set of string and boolean options
 * plus a free list of parameters. The executable path comes from one static options object that
 * every instance shares and that is registered with the build manager when the type is first used.
 * Prepare turns the option fields into arguments through AppendPath and AppendLog and expands each
 * parameter. It then hands over to the base preparation. SaveToXml, LoadFromXml and CopyFrom move
 * the same set of fields, so a field added to one of them must be added to all three.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class NUnit : RunExternalProgramAction
    {
        /// <summary>
        /// Shared by all instances. The null initializer is replaced by the static constructor, and
        /// Prepare reads ConsoleRunnerPath from this object each time, so a change to it affects
        /// the next Prepare of every instance.
        /// </summary>
        internal static NUnitOptions DefaultOptions = null;
        /// <summary>
        /// Runs once, before the type is first used, so the options object exists and is registered
        /// with BuildManager.Default before any instance can call Prepare.
        /// </summary>
        static NUnit()
        {
            DefaultOptions = new NUnitOptions();
            BuildManager.Default.Register(DefaultOptions);
        }

        /// <summary>
        /// The first entry also serves as the second argument of the description. The list is
        /// persisted with SetXmlAttributes and CollectXmlValues under the same pair of table keys.
        /// </summary>
        internal List<string> Parameters = new List<string>();

        /// <summary>
        /// Each string option is written and read under its own XML attribute key and passed to
        /// AppendPath in Prepare. The attribute key and the argument key come from different table
        /// entries, so changing one does not change the other.
        /// </summary>
        internal string AssemblyPath;
        internal string ResultFile;
        internal string TestFilter;
        internal string ConfigFile;
        internal string WorkingDirectory;
        internal string Framework;
        internal string Timeout;
        internal string IncludeCategories;
        internal string ExcludeCategories;
        internal string Culture;
        internal string OutputFile;
        internal string ProcessArgs;
        internal string Label;
        /// <summary>
        /// All flags start false and are passed to AppendLog in Prepare with their current value.
        /// </summary>
        internal bool StopOnError = false;
        internal bool ShowProgress = false;
        internal bool UseX86 = false;
        internal bool Verbose = false;
        internal bool ReportOnFailure = false;
        internal bool NoThreads = false;

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(107032);
        }

        /// <summary>
        /// Adds one fixed table string after whatever the base implementation added.
        /// </summary>
        internal override void AddDependencies(List<string> arguments)
        {
            base.AddDependencies(arguments);

            arguments.Add(StringTable.ReadString(26188));
        }

        /// <summary>
        /// When Parameters is empty the second argument is null, which string.Format renders as an
        /// empty string rather than failing.
        /// </summary>
        internal override string GetDescription()
        {
            string format = StringTable.ReadString(26197);
            return string.Format(format,
                GetDisplayName(),
                (Parameters.Count > 0) ? Parameters[0] : null);
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20652);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return Properties.Resources.NUnitAction;
        }

        /// <summary>
        /// The settings control is selected by setting selectedIndex to Count - 1 straight after
        /// adding it, before the separator is added. For example, if the base adds two pages, the
        /// control lands at index 2, selectedIndex becomes 2, and the separator goes to index 3.
        /// </summary>
        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> pages, ref int selectedIndex)
        {
            base.AddSettingsPages(pages, ref selectedIndex);
            pages.Add(new NUnitSettingsControl());
            selectedIndex = pages.Count - 1;
            pages.Add(new SettingsPageSeparator());
        }

        /// <summary>
        /// ExePath is overwritten from the shared options on every call, so any value set earlier
        /// on this instance is discarded. A null or empty path throws before any argument is
        /// appended.
        /// </summary>
        internal override void Prepare()
        {
            ExePath = DefaultOptions.ConsoleRunnerPath;
            if (string.IsNullOrEmpty(ExePath))
            {
                throw new Exception(StringTable.ReadString(139385));
            }

            // Each field is passed to AppendPath and keeps what the user entered; only the command
            // line gets the processed values.
            AppendPath(StringTable.ReadString(139625), AssemblyPath);
            AppendPath(StringTable.ReadString(139634), ResultFile);
            AppendPath(StringTable.ReadString(139651), TestFilter);
            AppendPath(StringTable.ReadString(139668), ConfigFile);
            AppendPath(StringTable.ReadString(139683), WorkingDirectory);
            AppendPath(StringTable.ReadString(139700), Framework);
            AppendPath(StringTable.ReadString(139717), Timeout);
            AppendPath(StringTable.ReadString(139738), IncludeCategories);
            AppendPath(StringTable.ReadString(139755), ExcludeCategories);
            AppendPath(StringTable.ReadString(139770), Culture);
            AppendPath(StringTable.ReadString(139791), OutputFile);
            AppendPath(StringTable.ReadString(139808), ProcessArgs);
            AppendPath(StringTable.ReadString(139823), Label);
            // The boolean options go through AppendLog after all the string options, so they
            // follow the path options in call order.
            AppendLog(StringTable.ReadString(107302), ShowProgress);
            AppendLog(StringTable.ReadString(139838), StopOnError);
            AppendLog(StringTable.ReadString(139857), NoThreads);
            AppendLog(StringTable.ReadString(139882), UseX86);
            AppendLog(StringTable.ReadString(68004), Verbose);
            AppendLog(StringTable.ReadString(139905), ReportOnFailure);

            // Entries are expanded for the command line only; the list keeps what the user
            // entered, so validating the same instance twice starts from the same values.
            for (int i = 0; i < Parameters.Count; i++)
            {
                ExpandValue(Parameters[i]);
            }

            // The base check runs last, so it sees ExePath and the arguments built above.
            base.Prepare();
        }

        /// <summary>
        /// The base attributes are written first, then Parameters, then one attribute per field.
        /// Each key here must match the key that LoadFromXml reads for the same field, or the value
        /// is not restored.
        /// </summary>
        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            CommonHelpers.SetXmlAttributes(node, Parameters, StringTable.ReadString(29097), StringTable.ReadString(20991));
            CommonHelpers.SetAttribute(node, AssemblyPath, StringTable.ReadString(139922));
            CommonHelpers.SetAttribute(node, ResultFile, StringTable.ReadString(139929));
            CommonHelpers.SetAttribute(node, TestFilter, StringTable.ReadString(139952));
            CommonHelpers.SetAttribute(node, ConfigFile, StringTable.ReadString(100841));
            CommonHelpers.SetAttribute(node, WorkingDirectory, StringTable.ReadString(139967));
            CommonHelpers.SetAttribute(node, Framework, StringTable.ReadString(140002));
            CommonHelpers.SetAttribute(node, Timeout, StringTable.ReadString(95955));
            CommonHelpers.SetAttribute(node, IncludeCategories, StringTable.ReadString(129473));
            CommonHelpers.SetAttribute(node, ExcludeCategories, StringTable.ReadString(140037));
            CommonHelpers.SetAttribute(node, Culture, StringTable.ReadString(140050));
            CommonHelpers.SetAttribute(node, OutputFile, StringTable.ReadString(140069));
            CommonHelpers.SetAttribute(node, ProcessArgs, StringTable.ReadString(76828));
            CommonHelpers.SetAttribute(node, Label, StringTable.ReadString(140092));
            CommonHelpers.SetAttribute(node, StopOnError, StringTable.ReadString(140113));
            CommonHelpers.SetAttribute(node, ShowProgress, StringTable.ReadString(107517));
            CommonHelpers.SetAttribute(node, UseX86, StringTable.ReadString(140130));
            CommonHelpers.SetAttribute(node, Verbose, StringTable.ReadString(26532));
            CommonHelpers.SetAttribute(node, ReportOnFailure, StringTable.ReadString(69533));
            CommonHelpers.SetAttribute(node, NoThreads, StringTable.ReadString(140149));
        }

        /// <summary>
        /// Mirrors SaveToXml key for key. Each GetAttribute call also receives the field's current
        /// value, and the result is assigned back to the same field.
        /// </summary>
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            // The values are collected into the existing Parameters list instance rather than a
            // new list.
            CommonHelpers.CollectXmlValues(node, Parameters, StringTable.ReadString(29097), StringTable.ReadString(20991));
            AssemblyPath = CommonHelpers.GetAttribute(node, AssemblyPath, StringTable.ReadString(139922));
            ResultFile = CommonHelpers.GetAttribute(node, ResultFile, StringTable.ReadString(139929));
            TestFilter = CommonHelpers.GetAttribute(node, TestFilter, StringTable.ReadString(139952));
            ConfigFile = CommonHelpers.GetAttribute(node, ConfigFile, StringTable.ReadString(100841));
            WorkingDirectory = CommonHelpers.GetAttribute(node, WorkingDirectory, StringTable.ReadString(139967));
            Framework = CommonHelpers.GetAttribute(node, Framework, StringTable.ReadString(140002));
            Timeout = CommonHelpers.GetAttribute(node, Timeout, StringTable.ReadString(95955));
            IncludeCategories = CommonHelpers.GetAttribute(node, IncludeCategories, StringTable.ReadString(129473));
            ExcludeCategories = CommonHelpers.GetAttribute(node, ExcludeCategories, StringTable.ReadString(140037));
            Culture = CommonHelpers.GetAttribute(node, Culture, StringTable.ReadString(140050));
            OutputFile = CommonHelpers.GetAttribute(node, OutputFile, StringTable.ReadString(140069));
            ProcessArgs = CommonHelpers.GetAttribute(node, ProcessArgs, StringTable.ReadString(76828));
            Label = CommonHelpers.GetAttribute(node, Label, StringTable.ReadString(140092));
            StopOnError = CommonHelpers.GetAttribute(node, StopOnError, StringTable.ReadString(140113));
            ShowProgress = CommonHelpers.GetAttribute(node, ShowProgress, StringTable.ReadString(107517));
            UseX86 = CommonHelpers.GetAttribute(node, UseX86, StringTable.ReadString(140130));
            Verbose = CommonHelpers.GetAttribute(node, Verbose, StringTable.ReadString(26532));
            ReportOnFailure = CommonHelpers.GetAttribute(node, ReportOnFailure, StringTable.ReadString(69533));
            NoThreads = CommonHelpers.GetAttribute(node, NoThreads, StringTable.ReadString(140149));
        }

        /// <summary>
        /// The argument is cast with as, so it is expected to be another NUnit action. Every scalar
        /// field is assigned directly from it.
        /// </summary>
        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);
            var other = action as NUnit;
            // Parameters is not replaced. The other list's entries are added through
            // AddNonEmptyRange to the list this instance already holds.
            CommonHelpers.AddNonEmptyRange(Parameters, other.Parameters);
            AssemblyPath = other.AssemblyPath;
            ResultFile = other.ResultFile;
            TestFilter = other.TestFilter;
            ConfigFile = other.ConfigFile;
            WorkingDirectory = other.WorkingDirectory;
            Framework = other.Framework;
            Timeout = other.Timeout;
            IncludeCategories = other.IncludeCategories;
            ExcludeCategories = other.ExcludeCategories;
            Culture = other.Culture;
            OutputFile = other.OutputFile;
            ProcessArgs = other.ProcessArgs;
            Label = other.Label;
            StopOnError = other.StopOnError;
            ShowProgress = other.ShowProgress;
            UseX86 = other.UseX86;
            Verbose = other.Verbose;
            ReportOnFailure = other.ReportOnFailure;
            NoThreads = other.NoThreads;
        }
    }
}
