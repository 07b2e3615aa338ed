using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Checks the strong name of an assembly with the strong-name tool: "-v file", or "-vf file"
	/// to verify the signature even where verification is skipped for the assembly.
	/// </summary>
	public sealed class VerifyAssemblyStrongName : DotNetToolAction
	{
		internal string assemblyFile;
		internal bool verifySignature = true;
		internal bool requireVersion;

		public VerifyAssemblyStrongName()
		{
		}

		public string AssemblyFile
		{
			get { return assemblyFile; }
			set { assemblyFile = value; }
		}

		public bool VerifySignature
		{
			get { return verifySignature; }
			set { verifySignature = value; }
		}

		/// <summary>
		/// The assembly must also carry a version (not 0.0.0.0).
		/// </summary>
		public bool RequireVersion
		{
			get { return requireVersion; }
			set { requireVersion = value; }
		}

		internal override string GetDisplayName()
		{
			return lang.VerifyAssemblyStrongName;
		}

		internal override string GetDescription()
		{
			return String.Format("{0} {1}", GetDisplayName(), assemblyFile);
		}

		internal override System.Drawing.Image GetIcon()
		{
			return Properties.Resources.key;
		}

		internal override string GetCategory()
		{
			return StringTable.ReadString(20362);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new VerifyStrongNameSettingsControl());
		}

		internal override void Prepare()
		{
			ExePath = GacInstall.ToolLocator.FindToolPath(FrameworkVersion, DotNetToolAction.ToolName);
			if (CommonHelpers.IsNullOrEmpty(ExePath))
			{
				throw new Exception(String.Format("{0} not found.", DotNetToolAction.ToolName));
			}
			if (CommonHelpers.IsNullOrEmpty(assemblyFile))
			{
				throw new Exception("No assembly file is set.");
			}

			string file = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(assemblyFile));
			if (requireVersion)
			{
				AssemblyName name = AssemblyName.GetAssemblyName(file);
				if (name.Version == null || name.Version.Equals(new Version(0, 0, 0, 0)))
				{
					throw new Exception(String.Format("{0} has no version.", name.Name));
				}
			}
			AppendValue(verifySignature ? "-vf" : "-v", file);

			base.Prepare();
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, assemblyFile, "AssemblyFile");
			CommonHelpers.SetAttribute(node, verifySignature, "VerifySignature");
			CommonHelpers.SetAttribute(node, requireVersion, "RequireVersion");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			assemblyFile = CommonHelpers.GetAttribute(node, assemblyFile, "AssemblyFile");
			verifySignature = CommonHelpers.GetAttribute(node, verifySignature, "VerifySignature");
			requireVersion = CommonHelpers.GetAttribute(node, requireVersion, "RequireVersion");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			VerifyAssemblyStrongName other = action as VerifyAssemblyStrongName;
			assemblyFile = other.assemblyFile;
			verifySignature = other.verifySignature;
			requireVersion = other.requireVersion;
		}
	}
}
