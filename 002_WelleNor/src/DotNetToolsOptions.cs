/*
 * Holds, for each .NET Framework version from 1.0 to 4.0, a list of candidate folders, plus the
 * selected version. It saves and loads them through an XML node and copies them from another
 * options object. ValidateSettings fills any empty list with built-in defaults, and FindToolPath
 * searches a list to locate a tool file. Because the lists are only seeded when empty, the
 * defaults apply only to lists that are still empty when ValidateSettings runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor
{
	public sealed class DotNetToolsOptions : BuildOptions
	{
		/// <summary>
		/// Folder lists, one per framework version; FindToolPath searches them in list order, so
		/// earlier entries take precedence.
		/// </summary>
		internal List<string> Net10Directories = new List<string>();
		internal List<string> Net11Directories = new List<string>();
		internal List<string> Net20Directories = new List<string>();
		internal List<string> Net30Directories = new List<string>();
		internal List<string> Net35Directories = new List<string>();
		internal List<string> Net40Directories = new List<string>();
		/// <summary>
		/// Starts at DotNet40, and LoadSettings passes the current value as the fallback, so this
		/// default survives when the node has no "CompilerOptions" attribute.
		/// </summary>
		internal DotNetVersion SelectedVersion =
			DotNetVersion.DotNet40;

		public DotNetToolsOptions()
		{
		}

		/// <summary>
		/// Static value returned by GetSettingsKey, shared by every instance.
		/// </summary>
		internal static string ToolId = "DotNetTools";

		public override Image GetImage()
		{
			return Drawing.Images.BuildUserCode;
		}

		public override void SaveSettings(XmlNode node)
		{
			// The base class writes its own settings first; each list is then stored under its own
			// "DotNetXX" key.
			base.SaveSettings(node);

			// .NET Frameworks
			CommonHelpers.SetXmlAttributes(node, this.Net10Directories,
				"DotNet10", StringTable.ReadString(22904), StringTable.ReadString(21002));
			CommonHelpers.SetXmlAttributes(node, this.Net11Directories,
				"DotNet11", StringTable.ReadString(22904), StringTable.ReadString(21002));
			CommonHelpers.SetXmlAttributes(node, this.Net20Directories,
				"DotNet20", StringTable.ReadString(22904), StringTable.ReadString(21002));
			CommonHelpers.SetXmlAttributes(node, this.Net30Directories,
				"DotNet30", StringTable.ReadString(22904), StringTable.ReadString(21002));
			CommonHelpers.SetXmlAttributes(node, this.Net35Directories,
				"DotNet35", StringTable.ReadString(22904), StringTable.ReadString(21002));
			CommonHelpers.SetXmlAttributes(node, this.Net40Directories,
				"DotNet40", StringTable.ReadString(22904), StringTable.ReadString(21002));

			// Compiler Options
			CommonHelpers.SetAttribute<DotNetVersion>(node,
				this.SelectedVersion, "CompilerOptions");
		}

		public override void LoadSettings(XmlNode node)
		{
			base.LoadSettings(node);

			// .NET Frameworks
			CommonHelpers.CollectXmlValues(node, this.Net10Directories,
				"DotNet10", StringTable.ReadString(22904), StringTable.ReadString(21002));
			CommonHelpers.CollectXmlValues(node, this.Net11Directories,
				"DotNet11", StringTable.ReadString(22904), StringTable.ReadString(21002));
			CommonHelpers.CollectXmlValues(node, this.Net20Directories,
				"DotNet20", StringTable.ReadString(22904), StringTable.ReadString(21002));
			CommonHelpers.CollectXmlValues(node, this.Net30Directories,
				"DotNet30", StringTable.ReadString(22904), StringTable.ReadString(21002));
			CommonHelpers.CollectXmlValues(node, this.Net35Directories,
				"DotNet35", StringTable.ReadString(22904), StringTable.ReadString(21002));
			CommonHelpers.CollectXmlValues(node, this.Net40Directories,
				"DotNet40", StringTable.ReadString(22904), StringTable.ReadString(21002));

			// Compiler Options
			this.SelectedVersion = CommonHelpers.GetAttribute<DotNetVersion>(node,
				this.SelectedVersion, "CompilerOptions");
		}

		public override void CopySettingsFrom(BuildOptions src)
		{
			base.CopySettingsFrom(src);

			var src2 = src as DotNetToolsOptions;

			// .NET Frameworks
			CommonHelpers.AddNonEmptyRange(this.Net10Directories,
				src2.Net10Directories);
			CommonHelpers.AddNonEmptyRange(this.Net11Directories,
				src2.Net11Directories);
			CommonHelpers.AddNonEmptyRange(this.Net20Directories,
				src2.Net20Directories);
			CommonHelpers.AddNonEmptyRange(this.Net30Directories,
				src2.Net30Directories);
			CommonHelpers.AddNonEmptyRange(this.Net35Directories,
				src2.Net35Directories);
			CommonHelpers.AddNonEmptyRange(this.Net40Directories,
				src2.Net40Directories);

			// Compiler options
			this.SelectedVersion = src2.SelectedVersion;
		}

		internal override string GetSettingsKey()
		{
			return ToolId;
		}

		internal override IBuildOptionsView CreateOptionItem()
		{
			return new DotNetToolsOptionsPage();
		}

		internal override void ValidateSettings()
		{
			base.ValidateSettings();

			// .Net 1.0 folders
			var FW_Version = CommonHelpers.GetNetFrameworkPath();

			// Seeding happens only when a list is empty, so a list that already holds entries is
			// left exactly as it is.
			if (this.Net10Directories.Count == 0)
			{
				this.Net10Directories.Add(StringHelpers.AppendDirSeperator(
					FW_Version) + (@"Microsoft.Net\FrameWork\v1.0.3705"));
				this.Net10Directories.Add(@"Microsoft.NET\FrameWork\v1.0.3705");
				this.Net10Directories.Add(@"Reference Assemblies\v.1.0");
			}

			// .Net 1.1 folders
			if (this.Net11Directories.Count == 0)
			{
				this.Net11Directories.Add(StringHelpers.AppendDirSeperator(
					FW_Version) + (@"Microsoft.NET\FrameWork\v1.1.4322"));
				this.Net11Directories.Add(@"Reference Assemblies\v1.1");
				this.Net11Directories.Add(StringTable.ReadString(115616));
			}

			// .Net 2.0 folders
			if (this.Net20Directories.Count == 0)
			{
				this.Net20Directories.Add(StringHelpers.AppendDirSeperator(
					FW_Version) + (@"Microsoft.NET\FrameWork\v2.0.50727"));
				this.Net20Directories.Add(@"Reference Assemblies\v2.0");
				this.Net20Directories.Add(StringTable.ReadString(115903));
			}

			// .Net 3.0 folders
			if (this.Net30Directories.Count == 0)
			{
				this.Net30Directories.Add(StringHelpers.AppendDirSeperator(
					FW_Version) +
					(@"Microsoft.NET\Framework\v3.0\Windows Communication Foundation"));
				this.Net30Directories.Add(
					(@"Reference Assemblies\Microsoft\Framework\v3.0"));
				this.Net30Directories.Add(
					(@"Microsoft.NET\Framework\v3.0\Windows Presentation Foundation"));
				// Appends the 2.0 list as it stands at this point, after its own three folders.
				// The 2.0 block must therefore run first. With 2.0 defaulted to three entries, the
				// 3.0 list ends up with six.
				this.Net30Directories.AddRange(this.Net20Directories);
			}

			// .Net 3.5 folders
			if (this.Net35Directories.Count == 0)
			{
				this.Net35Directories.Add(StringHelpers.AppendDirSeperator(
					FW_Version) + @"Reference Assemblies\v3.5");
				this.Net35Directories.Add(
					(@"Microsoft.NET\FrameWork\v3.5"));
				this.Net35Directories.Add(StringTable.ReadString(116642));
				this.Net35Directories.Add(StringTable.ReadString(116828));
				this.Net35Directories.Add(StringTable.ReadString(117016));
				this.Net35Directories.Add(StringTable.ReadString(117204));
				this.Net35Directories.Add(StringTable.ReadString(117394));
				// Same reuse as for 3.0: seven 3.5-specific entries followed by the current 2.0
				// entries.
				this.Net35Directories.AddRange(this.Net20Directories);
			}

			// .Net 4.0 folders
			if (this.Net40Directories.Count == 0)
			{
				this.Net40Directories.Add(StringHelpers.AppendDirSeperator(
					FW_Version) + @"Reference Assemblies\v4.0");
				this.Net40Directories.Add(@"Microsoft.NET\FrameWork\v4.0.30319");
				this.Net40Directories.Add(StringTable.ReadString(117817));
				this.Net40Directories.Add(StringTable.ReadString(118009));
				this.Net40Directories.Add(StringTable.ReadString(118009));
			}
		}

		internal string FindToolPath(DotNetVersion framewk_version,
			string folder_name)
		{
			// Picks the list for the requested version; any enum value not listed here falls
			// through to return null.
			switch (framewk_version)
			{
				case DotNetVersion.DotNet10:
					return this.FindToolPath(this.Net10Directories,
						folder_name);
				case DotNetVersion.DotNet11:
					return this.FindToolPath(this.Net11Directories,
						folder_name);
				case DotNetVersion.DotNet20:
					return this.FindToolPath(this.Net20Directories,
						folder_name);
				case DotNetVersion.DotNet30:
					return this.FindToolPath(this.Net30Directories,
						folder_name);
				case DotNetVersion.DotNet35:
					return this.FindToolPath(this.Net35Directories,
						folder_name);
				case DotNetVersion.DotNet40:
					return this.FindToolPath(this.Net40Directories,
						folder_name);
			}
			return null;
		}


		internal string FindToolPath(List<string> folders,
			string folder_name)
		{
			// A folder entry that begins with this prefix, ignoring case, is not a path. The rest
			// of the entry is read through ReadRegistryValue, and the value read is used as the
			// folder instead.
			var compil_ev_name = "CompilerOptions";

			foreach (var folder in folders)
			{
				var folder2 = folder;
				if (folder.StartsWith(compil_ev_name,
					StringComparison.OrdinalIgnoreCase))
				{
					// The prefix has 15 characters, so an entry such as "CompilerOptionsXyz"
					// passes "Xyz" to ReadRegistryValue.
					folder2 = CommonHelpers.ReadRegistryValue(
						folder.Substring(compil_ev_name.Length));
				}
				// Skips entries that are empty, including registry lookups that return nothing,
				// and moves on to the next folder.
				if (StringHelpers.IsNotEmpty(folder2))
				{
					// For folder "C:\Fw" and name "csc.exe", this first tries "C:\Fw\csc.exe"
					// using the AppendDirSeperator join. File.Exists resolves relative entries
					// against the current directory.
					var folder3 = StringHelpers.AppendDirSeperator(folder2)
						+ folder_name;
					if (File.Exists(folder3))
					{
						return folder3;
					}

					// Fallback for the same folder: the file inside a "lang=neutral" subfolder,
					// tried before the next folder in the list.
					folder3 = StringHelpers.AppendDirSeperator(folder2) +
								@"lang=neutral\" +
								folder_name;
					if (File.Exists(folder3))
					{
						return folder3;
					}
				}
			}
			// Reached when no folder in the list holds the file, or when the list is empty.
			return null;
		}
	}
}
