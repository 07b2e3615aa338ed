/*
 * Runs NAnt as an external program. A static constructor creates one shared NAntOptions and
 * registers it with BuildManager.Default, and Prepare takes the executable path from it, throwing
 * when that path is empty. The instance fields hold the build file, logo switch, targets,
 * verbosity, log file, indent level, target framework and a map of properties. They are exposed as
 * public properties, stored as XML attributes (the map as child entries), copied between
 * instances, and turned into command-line switches in Prepare before the base Prepare runs.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class NAnt : RunExternalProgramAction
    {
		/// <summary>
		/// Shared by every NAnt instance. It is set once by the static constructor and read on each
		/// Prepare.
		/// </summary>
		internal static NAntOptions Options;

        public NAnt() { }

	    static NAnt()
	    {
			Options = new NAntOptions();

			// Registration happens the first time the NAnt type is used, whether by creating an
			// instance or by touching a static member.
			BuildManager.Default.Register(Options);
	    }

		internal string fileName = null;
		internal bool noLogo = false;
		internal string targets = null;
		internal NAntVerbosityLevel verbosity = NAntVerbosityLevel.Normal;
		internal string logFile = null;
		/// <summary>
		/// A value of -1 means no -indent switch is emitted, since Prepare only emits it for 0 or
		/// above.
		/// </summary>
		internal int indentLevel = -1;
		/// <summary>
		/// Each entry becomes one -D argument in Prepare.
		/// </summary>
		internal Dictionary<string, string> properties = new Dictionary<string, string>();
		internal string targetFramework = null;

        internal override string GetDisplayName()
        {
			return "NAnt";
        }

		internal override void AddDependencies(List<string> args)
		{
			base.AddDependencies(args);

			// Adds "fallback" to the dependency names the base collected.
			args.Add("fallback");
		}

		internal override string GetDescription()
		{
			return String.Format("{0} {1} {2}", GetDisplayName(), fileName, targets);
		}

        internal override string GetTooltip()
        {
			return "Actions/NAntActionEditor";
        }

        internal override System.Drawing.Image GetIcon()
        {
            return global::WelleNor.Properties.Resources.nant;
        }

        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> pages, ref int index)
        {
            base.AddSettingsPages(pages, ref index);
			pages.Add(new NAntGeneralPage());

			// This makes index point at NAntGeneralPage. For example, if the base added 2 pages,
			// the general page sits at position 2, Count becomes 3, and index becomes 2, before
			// NAntSettingsPanel is added at 3.
			index = pages.Count - 1;
			pages.Add(new NAntSettingsPanel());
		}

		public string File 
		{
			get { return fileName; }
			set { fileName = value; }
		}

		public bool NoLogo 
		{
			get { return noLogo; }
			set { noLogo = value; }
		}

		public string Targets 
		{
			get { return targets; }
			set { targets = value; }
		}

		public NAntVerbosityLevel Verbosity 
		{
			get { return verbosity; }
			set { verbosity = value; }
		}

		public string LogFile 
		{
			get { return logFile; }
			set { logFile = value; }
		}

		public int IndentLevel 
		{
			get { return indentLevel; }
			set { indentLevel = value; }
		}

		public string TargetFramework 
		{
			get { return targetFramework; }
			set { targetFramework = value; }
		}

		[Setting]
		public Dictionary<string, string> Properties 
		{
			get { return properties; }
			set { properties = value; }
		}

		internal override void Prepare()
		{
			// The path comes from the shared option, not from this action, and it is checked
			// before any arguments are built.
			ExePath = Options.Value;
			if (String.IsNullOrEmpty(ExePath))
			{
				throw new ActionException("The NAnt Actions require the NAnt Executable option.  Please set this option using View > Options and try again.");
			}

			// fileName
			AppendPath("-buildfile", fileName);

			// noLogo
			AppendLog("-nologo", noLogo);

			// verbosity
			ExpandValue(CommonHelpers.GetDescription(verbosity));

			// targetFramework
			AppendPath("-targetframework", targetFramework);

			// indentLevel
			if (indentLevel >= 0)
			{
				// For example, indentLevel 2 produces AppendCommand("-indent", "2").
				AppendCommand("-indent", Convert.ToString(indentLevel));
			}

			// logFile
			AppendPath("-logfile", logFile);

			// properties
			foreach (KeyValuePair<string, string> item in properties)
			{
				// A key "config" with value "Release" produces -D with "config=Release". No
				// quoting is added here, so spaces or '=' inside a value pass through as they are.
				AppendCommand("-D", String.Format("{0}={1}", item.Key, item.Value));
			}

			// targets
			ExpandValue(targets);

			// The base Prepare runs only after every NAnt argument has been appended.
			base.Prepare();
		}

        internal override void LoadFromXml(XmlNode aNode)
        {
            base.LoadFromXml(aNode);

        	fileName = CommonHelpers.GetAttribute(aNode, fileName, "file");
			noLogo = CommonHelpers.GetAttribute(aNode, noLogo, "noLogo");
			targets = CommonHelpers.GetAttribute(aNode, targets, "targets");
			verbosity = CommonHelpers.GetAttribute<NAntVerbosityLevel>(aNode, verbosity, "verbosity");
			logFile = CommonHelpers.GetAttribute(aNode, logFile, "logFile");
			indentLevel = CommonHelpers.GetAttribute(aNode, indentLevel, "indentLevel");
			targetFramework = CommonHelpers.GetAttribute(aNode, targetFramework, "targetFramework");

			// Properties are read from child entries named "property" under "Properties", the same
			// names that SetAttributeElements writes in SaveToXml.
			CommonHelpers.ReadAttributeEntries(aNode, properties, "property", "Properties");
        }

        internal override void SaveToXml(XmlNode aNode)
        {
            base.SaveToXml(aNode);

        	CommonHelpers.SetAttribute(aNode, fileName, "file");
			CommonHelpers.SetAttribute(aNode, noLogo, "noLogo");
			CommonHelpers.SetAttribute(aNode, targets, "targets");
			CommonHelpers.SetAttribute<NAntVerbosityLevel>(aNode, verbosity, "verbosity");
			CommonHelpers.SetAttribute(aNode, logFile, "logFile");
			CommonHelpers.SetAttribute(aNode, indentLevel, "indentLevel");
			CommonHelpers.SetAttribute(aNode, targetFramework, "targetFramework");

			CommonHelpers.SetAttributeElements(aNode, properties, "property", "Properties");
        }
        
        internal override void CopyFrom(Action aSource)
        {
            base.CopyFrom(aSource);

            NAnt source = aSource as NAnt;
            fileName = source.fileName;
            noLogo = source.noLogo;
            targets = source.targets;
            verbosity = source.verbosity;
            logFile = source.logFile;
            indentLevel = source.indentLevel;
            targetFramework = source.targetFramework;

            // AddAllEntries fills this action's own dictionary from the source's, so the two
            // actions never share one dictionary object.
            CommonHelpers.AddAllEntries(properties, source.properties);
        }
    }
}
