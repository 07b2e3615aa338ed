using System.Xml;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ServiceProcess;
using Ionic.Zip;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class MbUnit : RunExternalProgramAction
    {
        internal List<string> Includes = new List<string>();

        /// <summary>
        /// A single options object is shared by every instance and registered once with the build
        /// manager when the type is first used.
        /// </summary>
        internal static MbUnitOptions Options;
        static MbUnit() {
            Options = new MbUnitOptions();
            BuildManager.Default.Register(Options);
        }
        
        //action props
        internal string assemblyPath;
        internal string reportPath;
        internal string outputPath;
        internal string categoryFilter;
        internal string includeFilter;
        internal bool showDetails;
        internal string runnerName;
        internal string excludeFilter;
        internal string timeout;
        internal bool stopOnFailure;
        internal string arguments;
        internal string configPath;
        internal bool runParallel;
        internal bool useXml;
        internal string extraOptions;
        internal bool keepTempFiles;

        public MbUnit()
        {
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(26165);
        }

        internal override void AddDependencies(List<string> dependencies)
        {
            base.AddDependencies(dependencies);
            dependencies.Add(StringTable.ReadString(26188));
        }

        internal override string GetDescription()
        {
            // The description joins the include entries with an empty conjunction word after the
            // step name.
            return CommonHelpers.Format(StringTable.ReadString(26197), GetDisplayName(), CommonHelpers.JoinWithConjunction(Includes, ""));
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20652);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return Icons2.GetImage();
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
        {
            //add our own settings page
            base.AddSettingsPages(pages, ref selectedPage);
            pages.Add(new MbUnitSettingsPanel());
            // The first panel added by this step is the one shown when the settings open, even
            // though another page follows it.
            selectedPage = pages.Count - 1;
            pages.Add(new MbUnitSettingsPage());
            
        }

        internal override void SaveToXml(System.Xml.XmlNode node)
        {
            base.SaveToXml(node);
            //save custom settings
            CommonHelpers.SetXmlAttributes(node, Includes, StringTable.ReadString(26216), StringTable.ReadString(20991));
            // Every field written here is read back under the same key in LoadFromXml; changing
            // one key without the other loses that setting on reload.
            CommonHelpers.SetAttribute(node, assemblyPath, StringTable.ReadString(26227));
            CommonHelpers.SetAttribute(node, reportPath, StringTable.ReadString(26248));
            CommonHelpers.SetAttribute(node, outputPath, StringTable.ReadString(26275));
            CommonHelpers.SetAttribute(node, categoryFilter, StringTable.ReadString(26306));
            CommonHelpers.SetAttribute(node, includeFilter, StringTable.ReadString(26339));
            CommonHelpers.SetAttribute(node, showDetails, StringTable.ReadString(26372));
            CommonHelpers.SetAttribute(node, runnerName, StringTable.ReadString(26393));
            CommonHelpers.SetAttribute(node, excludeFilter, StringTable.ReadString(26422));
            CommonHelpers.SetAttribute(node, timeout, StringTable.ReadString(26453));
            CommonHelpers.SetAttribute(node, stopOnFailure, StringTable.ReadString(26486));
            CommonHelpers.SetAttribute(node, configPath, StringTable.ReadString(26513));
            CommonHelpers.SetAttribute(node, runParallel, StringTable.ReadString(26532));
            CommonHelpers.SetAttribute(node, useXml, StringTable.ReadString(26545));
            CommonHelpers.SetAttribute(node, extraOptions, StringTable.ReadString(26560));
            CommonHelpers.SetAttribute(node, keepTempFiles, StringTable.ReadString(26585));
        }

        internal override void LoadFromXml(System.Xml.XmlNode node)
        {
            base.LoadFromXml(node);

            //apply custom settings
            CommonHelpers.CollectXmlValues(node, Includes, StringTable.ReadString(26216), StringTable.ReadString(20991));
            // The current field value is passed as the fallback, so an attribute missing from the
            // XML keeps what the field held.
            assemblyPath = CommonHelpers.GetAttribute(node, assemblyPath, StringTable.ReadString(26227));
            reportPath = CommonHelpers.GetAttribute(node, reportPath, StringTable.ReadString(26248));
            outputPath = CommonHelpers.GetAttribute(node, outputPath, StringTable.ReadString(26275));
            categoryFilter = CommonHelpers.GetAttribute(node, categoryFilter, StringTable.ReadString(26306));
            includeFilter = CommonHelpers.GetAttribute(node, includeFilter, StringTable.ReadString(26339));
            showDetails = CommonHelpers.GetAttribute(node, showDetails, StringTable.ReadString(26372));
            runnerName = CommonHelpers.GetAttribute(node, runnerName, StringTable.ReadString(26393));
            excludeFilter = CommonHelpers.GetAttribute(node, excludeFilter, StringTable.ReadString(26422));
            timeout = CommonHelpers.GetAttribute(node, timeout, StringTable.ReadString(26453));
            stopOnFailure = CommonHelpers.GetAttribute(node, stopOnFailure, StringTable.ReadString(26486));
            configPath = CommonHelpers.GetAttribute(node, configPath, StringTable.ReadString(26513));
            runParallel = CommonHelpers.GetAttribute(node, runParallel, StringTable.ReadString(26532));
            useXml = CommonHelpers.GetAttribute(node, useXml, StringTable.ReadString(26545));
            extraOptions = CommonHelpers.GetAttribute(node, extraOptions, StringTable.ReadString(26560));
            keepTempFiles = CommonHelpers.GetAttribute(node, keepTempFiles, StringTable.ReadString(26585));
        }

        internal override void CopyFrom(Action inTemplate)
        {
            base.CopyFrom(inTemplate);
            // A template of another type becomes null and the member accesses below would throw.
            MbUnit template = inTemplate as MbUnit;
            //clone custom settings
            CommonHelpers.AddNonEmptyRange(Includes, template.Includes);
            
            //clone all these mbUnit props from template action, too
            assemblyPath = template.assemblyPath;
            reportPath = template.reportPath;
            outputPath = template.outputPath;
            categoryFilter = template.categoryFilter;
            includeFilter = template.includeFilter;
            showDetails = template.showDetails;
            runnerName = template.runnerName;
            excludeFilter = template.excludeFilter;
            timeout = template.timeout;
            stopOnFailure = template.stopOnFailure;
            configPath = template.configPath;
            runParallel = template.runParallel;
            useXml = template.useXml;
            extraOptions = template.extraOptions;
            keepTempFiles = template.keepTempFiles;
        }

        internal override void Prepare()
        {
            // The runner path comes from the shared options and must be set before any argument is
            // built; an empty value stops validation here.
            ExePath = Options.OutputFolderValue;
            if(CommonHelpers.IsNullOrEmpty(ExePath))
                throw new Exception(StringTable.ReadString(26620));

            // Each setting is appended to the command line in this order; the fields keep their
            // stored text, so running Validate twice starts from the same values.
            AppendPath(StringTable.ReadString(26858), excludeFilter);
            AppendPath(StringTable.ReadString(26865), timeout);
            AppendLog(StringTable.ReadString(26874), stopOnFailure);
            AppendPath(StringTable.ReadString(26889), assemblyPath);
            // Arguments is never loaded, saved or copied, so it is appended with whatever value
            // it holds.
            AppendPath(StringTable.ReadString(23572), arguments);
            AppendPath(StringTable.ReadString(26896), configPath);
            AppendLog(StringTable.ReadString(26901), runParallel);
            AppendLog(StringTable.ReadString(26908), useXml);
            AppendLog(StringTable.ReadString(26917), keepTempFiles);
            // The expanded extra options stay in a local and extraOptions keeps its stored text.
            string extra = AppendExpanded(StringTable.ReadString(26924), extraOptions);
            AppendPath(StringTable.ReadString(26933), reportPath);
            AppendPath(StringTable.ReadString(26940), outputPath);
            AppendPath(StringTable.ReadString(26947), categoryFilter);
            AppendPath(StringTable.ReadString(26956), includeFilter);
            AppendLog(StringTable.ReadString(26963), showDetails);
            AppendPath(StringTable.ReadString(26970), runnerName);
            // Include entries are expanded onto the command line before the base class checks the
            // action.
            ExpandAll(Includes);

            // The base check runs last, after ExePath and all arguments are set.
            base.Prepare();
        }
    }
}
