/*
 * Defines a build action that runs an external xUnit test runner, taking the runner's location
 * from one options object shared by all instances. The per-action settings (assembly, report path,
 * flags, framework, category, exclusions and two filter lists) are edited through two settings
 * pages and written to and read from XML attributes. They are also copied between actions. When
 * the action runs, Prepare checks that the runner path is set, expands and records each setting,
 * and only then hands over to the base class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Actions;

namespace WelleNor.Actions {
  public sealed class xUnit : RunExternalProgramAction {
    /// <summary>
    /// Per-instance filter lists; Prepare, SaveToXml and LoadFromXml each handle both lists with
    /// the same secondary key.
    /// </summary>
    internal List<string> IncludeFilters = new List<string>();
    internal List<string> ExcludeFilters = new List<string>();
       
    /// <summary>
    /// Static and therefore shared by every xUnit action; Prepare reads the runner path from it, so
    /// changing it affects all instances.
    /// </summary>
    internal static xUnitOptions Options = OptionsFactory.Create();
    #region Properties

    internal string AssemblyPath;
    internal string ReportPath;
    internal bool StopOnFail;
    internal bool NoBuild;
    internal bool ShowOutput;
    internal string Framework;
    internal string Category;
    internal string Exclusions;
    #endregion


    static xUnit()
    {
      // Runs once per type, before the first instance or static member is used, so Options is
      // registered before any action can read it.
      BuildManager.Default.Register(Options);
    }

    public xUnit() { }

    #region Overrides

    internal override string GetDisplayName() {
      return "xUnit";
    }

    internal override void AddDependencies(List<string> actionTargetNames) {
      base.AddDependencies(actionTargetNames);
      // Adds one more target name after the base class has added its own, so the base dependencies
      // come first.
      ListAdder.Add(actionTargetNames, StringTable.ReadString(26188));
    }

    internal override string GetDescription() {
      // Yields the quoted display name followed by the unexpanded assembly path as typed.
      return CommonHelpers.Format("\"{0}\" {1}", GetDisplayName(), AssemblyPath);
    }

    internal override string GetTooltip() {
      return @"Invokes the xUnit test running tool for unit tests.

Supports only context-bound tests (xunit.xunit)!!

At least one ""Assembly"" must be specified.";
    }

    internal override Image GetIcon() {
      return XUnitIcon.Create();
    }

    internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedIndex) 
    {
      base.AddSettingsPages(pages, ref selectedIndex);
      SettingsPageAdder.Add(pages, new XUnitSettingsPanel2());
      // Count minus one is the index of XUnitSettingsPanel2, the page just added; for example,
      // with two base pages it lands at index 2. It is taken before XUnitSettingsPanel is added,
      // so the second panel is not the one selected.
      selectedIndex = SettingsPageCountGetter.Count(pages) - 1;
      SettingsPageAdder.Add(pages, new XUnitSettingsPanel());
    }

    internal override void Prepare() 
    {
      // Runs before any setting is processed, so a missing runner path fails fast and the base
      // Prepare is never reached.
      ExePath = Options.projectPath;

      if ( CommonHelpers.IsNullOrEmpty( ExePath ) ) {
        throw ExceptionFactory.Create( "xUnit::InitializeCore : xUnit Path has not been set!" );
      }

      // Only the expanded values are appended; the fields keep the values the user typed, so a
      // later save stores those.
      ExpandValue( AssemblyPath );
      ExpandAndLog( ReportPath );
      AppendLog( StringTable.ReadString(23484), StopOnFail );
      AppendLog( StringTable.ReadString(107283), NoBuild );
      AppendLog( StringTable.ReadString(107302), ShowOutput );
      AppendExpanded( StringTable.ReadString(107321), Framework );
      AppendExpanded( StringTable.ReadString(107330), Category );
      AppendExpanded( StringTable.ReadString(107341), Exclusions );

      ExpandAllWith( IncludeFilters, StringTable.ReadString(107354) );
      ExpandAllWith( ExcludeFilters, StringTable.ReadString(107367) );
      
      // Called last, so the base class sees everything appended above.
      base.Prepare();
    }

    internal override void SaveToXml(XmlNode parentNode) {
      base.SaveToXml(parentNode);
      // Each key used here must match the one used in LoadFromXml, or saved values will not be
      // read back.
      CommonHelpers.SetXmlAttributes( parentNode, IncludeFilters, StringTable.ReadString(107382), StringTable.ReadString(20991));
      CommonHelpers.SetXmlAttributes( parentNode, ExcludeFilters, StringTable.ReadString(107409), StringTable.ReadString(20991) );
      CommonHelpers.SetAttribute(parentNode, this.AssemblyPath, StringTable.ReadString(107436));
      CommonHelpers.SetAttribute( parentNode, this.ReportPath, StringTable.ReadString(107479) );
      CommonHelpers.SetAttribute( parentNode, this.StopOnFail, StringTable.ReadString(23701) );
      CommonHelpers.SetAttribute( parentNode, this.NoBuild, StringTable.ReadString(107500) );
      CommonHelpers.SetAttribute( parentNode, this.ShowOutput, StringTable.ReadString(107517) );
      CommonHelpers.SetAttribute( parentNode, this.Framework, StringTable.ReadString(107534) );
      CommonHelpers.SetAttribute( parentNode, this.Category, StringTable.ReadString(107561) );
      CommonHelpers.SetAttribute( parentNode, this.Exclusions, StringTable.ReadString(107590) );
    }

    internal override void LoadFromXml(XmlNode node) {
      base.LoadFromXml(node);
      // Values are gathered into the existing lists, which are not cleared first.
      CommonHelpers.CollectXmlValues(node, IncludeFilters, StringTable.ReadString(107382), StringTable.ReadString(20991));
      CommonHelpers.CollectXmlValues( node, ExcludeFilters, StringTable.ReadString(107409), StringTable.ReadString(20991) );
      // Each field passes its own current value along with its key.
      AssemblyPath = CommonHelpers.GetAttribute(node, AssemblyPath, StringTable.ReadString(107436));
      ReportPath = CommonHelpers.GetAttribute( node, ReportPath, StringTable.ReadString(107479));
      StopOnFail = CommonHelpers.GetAttribute( node, StopOnFail, StringTable.ReadString(23701));
      NoBuild = CommonHelpers.GetAttribute( node, NoBuild, StringTable.ReadString(107500)); 
      ShowOutput = CommonHelpers.GetAttribute( node, ShowOutput, StringTable.ReadString(107517) );
      Framework = CommonHelpers.GetAttribute( node, Framework, StringTable.ReadString(107534) );
      Category = CommonHelpers.GetAttribute( node, Category, StringTable.ReadString(107561) );
      Exclusions = CommonHelpers.GetAttribute( node, Exclusions, StringTable.ReadString(107590) );
    }

    internal override void CopyFrom(Action sourceAction) 
    {
      base.CopyFrom(sourceAction);
      var action = sourceAction as xUnit;
      // The target's filter lists are not cleared before the source's entries are added.
      CommonHelpers.AddNonEmptyRange(IncludeFilters, action.IncludeFilters);
      CommonHelpers.AddNonEmptyRange( ExcludeFilters, action.ExcludeFilters );
      // The scalar settings are overwritten outright, unlike the filter lists above.
      AssemblyPath = action.AssemblyPath;
      ReportPath = action.ReportPath;
      StopOnFail = action.StopOnFail;
      NoBuild = action.NoBuild;
      ShowOutput = action.ShowOutput;
      Framework = action.Framework;
      Category = action.Category;
      Exclusions = action.Exclusions;
    }

    #endregion

  }
}
