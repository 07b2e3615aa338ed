/*
 * Defines a Mercurial export action whose own settings are a target directory, a revision and four
 * flags, on top of whatever MercurialAction keeps. In SaveToXml, LoadFromXml and CopyFrom the base
 * class handles its part first, then each field is mapped to or from an XML attribute or copied.
 * Prepare hands these settings to base-class helpers, again after base.Prepare has run.
 */
namespace WelleNor.Actions
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using WelleNor.ActionSettingsUI;
    using WelleNor.ActionSettingsUI2;

    public sealed class MercurialExport : MercurialAction
	{
		internal string exportDirectory           = null;
		internal bool cleanupDir                  = false;
		internal string revision                  = null;
		internal bool includeSubDirs              = false;
		internal bool includeSubRepos             = false;
		internal bool subReposIncludeSwitches     = false;

		public MercurialExport()
		{
		}

		internal override string GetDisplayName()
		{
			return "Mercurial " + "Export";
		}

		internal override string GetDescription()
		{
			return string.Format("{0} {1} to {2}", GetDisplayName(), this.Repository, this.exportDirectory);
		}

		internal override void CopyFrom(Action sourceAction)
		{
			base.CopyFrom(sourceAction);
			// A source of any other Action type makes this cast null, so the next line would throw
			// NullReferenceException.
			MercurialExport source       = sourceAction as MercurialExport;
			this.exportDirectory         = source.exportDirectory;
			this.cleanupDir              = source.cleanupDir;
			this.revision                = source.revision;
			this.includeSubDirs          = source.includeSubDirs;
			this.includeSubRepos         = source.includeSubRepos;
			this.subReposIncludeSwitches = source.subReposIncludeSwitches;
		}

		internal override void SaveToXml(XmlNode actionNode)
		{
			base.SaveToXml(actionNode);
			CommonHelpers.SetAttribute
			(
				actionNode,
				this.exportDirectory,
				"ExportDirectory"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.cleanupDir,
				"CleanupDirectory"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.revision,
				"Revision"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.includeSubDirs,
				"IncludeSubDirs"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.includeSubRepos,
				"IncludeSubRepos"
			);

			// The attribute is spelled "SubRepsIncludeSwitches", unlike the field; LoadFromXml
			// uses the same spelling, so both must change together or saved values stop loading.
			CommonHelpers.SetAttribute
			(
				actionNode,
				this.subReposIncludeSwitches,
				"SubRepsIncludeSwitches"
			);
		}

		internal override void LoadFromXml(System.Xml.XmlNode node)
		{
			base.LoadFromXml(node);
			this.exportDirectory         = CommonHelpers.GetAttribute(node, this.exportDirectory, "ExportDirectory");
			this.cleanupDir              = CommonHelpers.GetAttribute(node, this.cleanupDir, "CleanupDirectory");
			this.revision                = CommonHelpers.GetAttribute(node, this.revision, "Revision");
			this.includeSubDirs          = CommonHelpers.GetAttribute(node, this.includeSubDirs, "IncludeSubDirs");
			this.includeSubRepos         = CommonHelpers.GetAttribute(node, this.includeSubRepos, "IncludeSubRepos");
			this.subReposIncludeSwitches = CommonHelpers.GetAttribute(node, this.subReposIncludeSwitches, "SubRepsIncludeSwitches");
		}

		internal override void Prepare()
		{
			base.Prepare();
			this.ExpandAll();
			// The revision goes through AppendExpanded and the export directory through
			// AppendValue, each under its own key such as "revision" or "export_dir"; the three
			// flags go through AppendLog.
			this.ExpandValue("local_path");
			this.AppendLog("clean_export_dir", this.cleanupDir);
			this.AppendExpanded("revision", this.revision);
			this.AppendLog("include_subdir", this.includeSubDirs);
			this.AppendLog("subrepos", this.includeSubRepos);
			this.AppendLog("include_subrepo_switches", this.subReposIncludeSwitches);
			this.AppendValue("export_dir", this.exportDirectory);
		}

		/// <summary>
		/// Unlike HttpDownloadFile, currentIndex is left as the base call set it, so the added
		/// panel is not made the selected one.
		/// </summary>
		internal override void AddSettingsPages(System.Collections.Generic.List<WelleNor.ActionSettingsUI.IActionSettingsPage> list, ref int currentIndex)
		{
			base.AddSettingsPages(list, ref currentIndex);
			list.Add(new MercurialExportPanel());
		}
	}
}
