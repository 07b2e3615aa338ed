using System;
using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Builds a project or solution with the .NET Framework's build engine (MSBuild.exe, looked up
	/// in the .NET tool folders): "project /t:targets /p:properties /v:verbosity /nologo".
	/// </summary>
	public sealed class MSBuild : DotNetToolAction
	{
		internal const string ToolFileName = "MSBuild.exe";

		internal string projectFile;
		internal string targets;
		internal string properties;
		internal MSBuildVerbosityLevel verbosity = MSBuildVerbosityLevel.Normal;

		public MSBuild()
		{
		}

		/// <summary>
		/// The project or solution file to build.
		/// </summary>
		public string ProjectFile
		{
			get { return projectFile; }
			set { projectFile = value; }
		}

		/// <summary>
		/// Targets to build, separated by semicolons; empty for the project's default targets.
		/// </summary>
		public string Targets
		{
			get { return targets; }
			set { targets = value; }
		}

		/// <summary>
		/// Properties as name=value pairs separated by semicolons, e.g. Configuration=Release.
		/// </summary>
		public string Properties
		{
			get { return properties; }
			set { properties = value; }
		}

		public MSBuildVerbosityLevel Verbosity
		{
			get { return verbosity; }
			set { verbosity = value; }
		}

		internal override string GetDisplayName()
		{
			return "MSBuild";
		}

		internal override string GetDescription()
		{
			return String.Format("{0} {1} {2}", GetDisplayName(), projectFile, targets);
		}

		internal override System.Drawing.Image GetIcon()
		{
			return WelleNor.Properties.Resources._vs_64x64;
		}

		internal override string GetCategory()
		{
			return StringTable.ReadString(20362);
		}

		internal override void Prepare()
		{
			ExePath = GacInstall.ToolLocator.FindToolPath(FrameworkVersion, ToolFileName);
			if (CommonHelpers.IsNullOrEmpty(ExePath))
			{
				throw new Exception(String.Format("{0} not found.", ToolFileName));
			}
			if (CommonHelpers.IsNullOrEmpty(projectFile))
			{
				throw new Exception("No project file is set.");
			}

			ExpandValue(CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(projectFile)));
			AppendPath("/t", targets);
			AppendPath("/p", properties);
			AppendCommand("/v", verbosity.ToString().ToLowerInvariant());
			ExpandValue("/nologo");

			base.Prepare();
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, projectFile, "ProjectFile");
			CommonHelpers.SetAttribute(node, targets, "Targets");
			CommonHelpers.SetAttribute(node, properties, "Properties");
			CommonHelpers.SetAttribute<MSBuildVerbosityLevel>(node, verbosity, "Verbosity");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			projectFile = CommonHelpers.GetAttribute(node, projectFile, "ProjectFile");
			targets = CommonHelpers.GetAttribute(node, targets, "Targets");
			properties = CommonHelpers.GetAttribute(node, properties, "Properties");
			verbosity = CommonHelpers.GetAttribute<MSBuildVerbosityLevel>(node, verbosity, "Verbosity");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			MSBuild other = action as MSBuild;
			projectFile = other.projectFile;
			targets = other.targets;
			properties = other.properties;
			verbosity = other.verbosity;
		}
	}
}
