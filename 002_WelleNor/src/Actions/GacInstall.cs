using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Installs an assembly (Source File) or the assemblies listed in a file (Source List) into
	/// the Global Assembly Cache with the GAC tool. Its static ToolLocator holds the .NET tool
	/// folders (Tools > Options) in which every .NET tool action looks its tool up.
	/// </summary>
	public sealed class GacInstall : DotNetToolAction
	{
		/// <summary>
		/// The .NET tool folders, shared by the .NET tool actions and registered once with the
		/// build manager's options, so the options dialog edits the same object.
		/// </summary>
		internal static DotNetToolsOptions ToolLocator = new DotNetToolsOptions();

		static GacInstall()
		{
			BuildManager.Default.Register(ToolLocator);
		}

		internal string assemblyPath;
		internal bool requireVersion;
		internal string namePattern;
		internal string destinationPath;
		internal string filePattern;
		internal bool requireStrongName;
		internal AssemblySource source = AssemblySource.File;
		internal bool allowOverwrite;
		internal bool useLocal = true;

		public GacInstall()
		{
		}

		/// <summary>
		/// The assembly file (Source File) or the file that lists assembly files, one a line
		/// (Source List).
		/// </summary>
		public string AssemblyPath
		{
			get { return assemblyPath; }
			set { assemblyPath = value; }
		}

		public bool RequireVersion
		{
			get { return requireVersion; }
			set { requireVersion = value; }
		}

		public string NamePattern
		{
			get { return namePattern; }
			set { namePattern = value; }
		}

		public string DestinationPath
		{
			get { return destinationPath; }
			set { destinationPath = value; }
		}

		public string FilePattern
		{
			get { return filePattern; }
			set { filePattern = value; }
		}

		public bool RequireStrongName
		{
			get { return requireStrongName; }
			set { requireStrongName = value; }
		}

		public AssemblySource Source
		{
			get { return source; }
			set { source = value; }
		}

		public bool AllowOverwrite
		{
			get { return allowOverwrite; }
			set { allowOverwrite = value; }
		}

		public bool UseLocal
		{
			get { return useLocal; }
			set { useLocal = value; }
		}

		internal override string GetDisplayName()
		{
			return "GAC Install";
		}

		internal override string GetDescription()
		{
			return String.Format("{0} {1}", GetDisplayName(), assemblyPath);
		}

		internal override System.Drawing.Image GetIcon()
		{
			return Icons4.gac;
		}

		internal override string GetCategory()
		{
			return StringTable.ReadString(20362);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new GacInstallSettingsControl());
		}

		/// <summary>
		/// Builds "/i file" or "/il listfile", with "/f" when overwriting is allowed. For one file,
		/// the strong name and the version are checked first when the settings require them.
		/// </summary>
		internal override void Prepare()
		{
			ExePath = ToolLocator.FindToolPath(FrameworkVersion, DotNetToolAction.GacUtilFilename);
			if (CommonHelpers.IsNullOrEmpty(ExePath))
			{
				throw new Exception(String.Format("{0} not found.", DotNetToolAction.GacUtilFilename));
			}
			if (CommonHelpers.IsNullOrEmpty(assemblyPath))
			{
				throw new Exception("No assembly is set.");
			}
			if (source == AssemblySource.Name)
			{
				throw new Exception("An assembly is installed from a file or from a list file, not from its name.");
			}

			if (source == AssemblySource.File)
			{
				string file = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(assemblyPath));
				AssemblyName name = AssemblyName.GetAssemblyName(file);
				byte[] token = name.GetPublicKeyToken();
				if (requireStrongName && (token == null || token.Length == 0))
				{
					throw new Exception(String.Format("{0} has no strong name.", name.Name));
				}
				if (requireVersion && (name.Version == null || name.Version.Equals(new Version(0, 0, 0, 0))))
				{
					throw new Exception(String.Format("{0} has no version.", name.Name));
				}
				AppendValue("/i", file);
			}
			else
			{
				AppendValue("/il", CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(assemblyPath)));
			}
			AppendLog("/f", allowOverwrite);

			base.Prepare();
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, assemblyPath, "AssemblyPath");
			CommonHelpers.SetAttribute(node, requireVersion, "RequireVersion");
			CommonHelpers.SetAttribute(node, namePattern, "NamePattern");
			CommonHelpers.SetAttribute(node, destinationPath, "DestinationPath");
			CommonHelpers.SetAttribute(node, filePattern, "FilePattern");
			CommonHelpers.SetAttribute(node, requireStrongName, "RequireStrongName");
			CommonHelpers.SetAttribute<AssemblySource>(node, source, "Source");
			CommonHelpers.SetAttribute(node, allowOverwrite, "AllowOverwrite");
			CommonHelpers.SetAttribute(node, useLocal, "UseLocal");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			assemblyPath = CommonHelpers.GetAttribute(node, assemblyPath, "AssemblyPath");
			requireVersion = CommonHelpers.GetAttribute(node, requireVersion, "RequireVersion");
			namePattern = CommonHelpers.GetAttribute(node, namePattern, "NamePattern");
			destinationPath = CommonHelpers.GetAttribute(node, destinationPath, "DestinationPath");
			filePattern = CommonHelpers.GetAttribute(node, filePattern, "FilePattern");
			requireStrongName = CommonHelpers.GetAttribute(node, requireStrongName, "RequireStrongName");
			source = CommonHelpers.GetAttribute<AssemblySource>(node, source, "Source");
			allowOverwrite = CommonHelpers.GetAttribute(node, allowOverwrite, "AllowOverwrite");
			useLocal = CommonHelpers.GetAttribute(node, useLocal, "UseLocal");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			GacInstall other = action as GacInstall;
			assemblyPath = other.assemblyPath;
			requireVersion = other.requireVersion;
			namePattern = other.namePattern;
			destinationPath = other.destinationPath;
			filePattern = other.filePattern;
			requireStrongName = other.requireStrongName;
			source = other.source;
			allowOverwrite = other.allowOverwrite;
			useLocal = other.useLocal;
		}
	}
}
