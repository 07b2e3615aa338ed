using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Actions;

namespace WelleNor.Actions
{
	/// <summary>
	/// Creates an Inno Setup installer
	/// </summary>
	public sealed class InnoSetup : RunExternalProgramAction
	{
		/// <summary>
		/// A reference to the InnoSetup compiler found on the system
		/// </summary>
		internal static InnoSetupOptions Options =
			InnoSetupOptions.InnoSetupOptionsLookup();

		/// <summary>
		/// Runs once per type, before the first InnoSetup is created, so the compiler lookup is
		/// added to the build options exactly once.
		/// </summary>
		static InnoSetup()
		{
			BuildManager.Default.Register(Options);
		}

		/// <summary>
		/// The defines used when calling ISCC.exe
		/// </summary>
		internal Dictionary<string, string> Defines = new Dictionary<string, string>();
		/// <summary>
		/// The script file to use
		/// </summary>
		internal string ScriptPath;
		/// <summary>
		/// Whether ISCC.exe runs quietly
		/// </summary>
		internal bool Silent;
		/// <summary>
		/// Extra arguments passed to ISCC.exe
		/// </summary>
		internal string ExtraArguments;
		/// <summary>
		/// The output directory for the final installer
		/// </summary>
		internal string OutputPath;
		
		public InnoSetup() {
		}

		internal override string GetDisplayName()
		{
			return R.InnoSetup;
		}

		internal override void AddDependencies(List<string> archive)
		{
			base.AddDependencies(archive);
			archive.Add(R.InnoDefaultIcon);
		}

		internal override string GetDescription()
		{
			return String.Format(R.EnglishName_02_03,
				GetDisplayName(), ScriptPath);
		}
		
		internal override string GetTooltip()
		{
			return R.ISCC;
		}

		internal override Image GetIcon()
		{
			return GraphicalResources.R.ISCC;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pg, ref int selectedPage)
		{
			base.AddSettingsPages(pg, ref selectedPage);
			pg.Add(new InnoSetupSettingsPanel2());
			// Selects the page just added, so the dialog opens on InnoSetupSettingsPanel2 rather
			// than on a base page or the panel added after it.
			selectedPage = (pg.Count - 1);
			pg.Add(new InnoSetupSettingsPanel());
		}

		internal override void SaveToXml(XmlNode pnode)
		{
			base.SaveToXml(pnode);
			XmlAttribute pAttribute = CommonHelpers.SetAttribute(pnode,
				ScriptPath, R.FileOfScript);
			XmlAttribute pAttribute_ = CommonHelpers.SetAttribute(pnode,
				Silent, R.ShowOutput);
			XmlAttribute pAttribute__ = CommonHelpers.SetAttribute(pnode,
				ExtraArguments, R.BaseDirectory);
			XmlAttribute pAttribute___ = CommonHelpers.SetAttribute(pnode,
				OutputPath, R.OutputDir);
			CommonHelpers.SetAttributeElements(pnode, Defines,
				R.DefinesDictionary, R.Define);
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			ScriptPath = CommonHelpers.GetAttribute(node,
				ScriptPath, R.FileOfScript);
			Silent = CommonHelpers.GetAttribute(node,
				Silent, R.ShowOutput);
			ExtraArguments = CommonHelpers.GetAttribute(node,
				ExtraArguments, R.BaseDirectory);
			OutputPath = CommonHelpers.GetAttribute(node,
				OutputPath, R.OutputDir);
			CommonHelpers.ReadAttributeEntries(node,
				Defines, R.DefinesDictionary, R.Define);
		}

		/// <summary>
		/// Completes the duplication of the current action by copying all
		/// action-specific values from <b>source</b>.
		/// </summary>
		/// <param name="source">The action to preform the copy from</param>
		internal override void CopyFrom(Action source)
		{
			// The base values are copied first; the cast below assumes the source is also an
			// InnoSetup.
			base.CopyFrom(source);

			InnoSetup other = source as InnoSetup;
			// Entries are added into the existing dictionary rather than replacing it, so defines
			// already held by this action stay unless a copied key overwrites them.
			CommonHelpers.AddAllEntries(Defines, other.Defines);
			ScriptPath = other.ScriptPath;
			Silent = other.Silent;
			ExtraArguments = other.ExtraArguments;
			OutputPath = other.OutputPath;
		}

		internal override void Prepare()
		{
			// The compiler path is taken from the shared options at each run, so a change of
			// location applies without reloading the action.
			ExePath = Options.PathToInnoSetup;

			// Fails before any arguments are expanded when no compiler was found, so no partial
			// command line is built.
			if (CommonHelpers.IsNullOrEmpty(ExePath)) {
				throw new Exception(R.InnoSetupIsNotHere);
			}

			// The expanded define text is not stored; Defines itself keeps its unexpanded values.
			foreach (KeyValuePair<string,string> define in Defines) {
				ExpandValue(String.Concat(R.InnoDefine,
					define.Key, R.InnoDefine2,
					define.Value));
			}

			AppendLog(R.QQ, Silent);
			// ExtraArguments and the paths are appended in their expanded forms; the fields keep
			// their stored text, so a saved project written after Prepare keeps the typed values.
			AppendWorkingDir(StringTable.ReadString(113215), ExtraArguments);
			AppendWorkingDir("/O", OutputPath);
			ExpandValue(ScriptPath);
			
			// The base class runs last so that it sees ExePath and the expanded values set above.
			base.Prepare();
		}
	}
}
