using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using WelleNor.Actions;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// The .NET tool steps run Mono's sn and gacutil, found through the .NET tool folders of the
	/// options (the object GacInstall registered with the build manager); the tools Mono lacks
	/// (regasm, gacutil's download cache) are the stand-ins of stubs/WindowsTools, found first
	/// in the same folders. Projects are saved, loaded back and run through the engine.
	/// </summary>
	[Collection("Console")]
	public class DotNetToolTests
	{
		/// <summary>
		/// Points the .NET 4.0 tool folders at the stand-ins' folder, then Mono's runtime folder,
		/// for the length of the test.
		/// </summary>
		private sealed class ToolFolders : IDisposable
		{
			readonly DotNetToolsOptions options = ToolTestSupport.Options<DotNetToolsOptions, GacInstall>();
			readonly List<string> saved;

			internal ToolFolders(string standIns)
			{
				saved = new List<string>(options.Net40Directories);
				options.Net40Directories.Clear();
				options.Net40Directories.Add(standIns);
				options.Net40Directories.Add(ToolTestSupport.RuntimeFolder);
				ToolTestSupport.StandIn(standIns, "gacutil.exe");
				ToolTestSupport.StandIn(standIns, "regasm.exe");
			}

			public void Dispose()
			{
				options.Net40Directories.Clear();
				options.Net40Directories.AddRange(saved);
			}
		}

		[Fact]
		public void KeyIsMadeAndTheAssemblySignedWithItIsVerifiedInstalledInTheGacAndListed()
		{
			string name = "WnToolsProbe" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (ActionTestProject p = new ActionTestProject())
			using (ActionTestProject q = new ActionTestProject())
			using (new ToolFolders(p.RealPath("tools")))
			{
				GenerateStrongNameKey generate = p.Add(new GenerateStrongNameKey());
				generate.Keyfile = p.RealPath("key.snk");
				generate.KeySize = 1024;
				generate.Quiet = true;
				ToolTestSupport.RunsWith(ActionResult.Success, p);
				// a 1024-bit key pair: 596 bytes
				Assert.Equal(596, new FileInfo(p.RealPath("key.snk")).Length);

				string assembly = ToolTestSupport.CompileLibrary(p.Folder, name,
					"[assembly: System.Reflection.AssemblyVersion(\"1.2.3.4\")] public class Probe {}",
					"-keyfile:" + p.RealPath("key.snk"));

				VerifyAssemblyStrongName verify = q.Add(new VerifyAssemblyStrongName());
				verify.AssemblyFile = assembly;
				verify.RequireVersion = true;
				GacInstall install = q.Add(new GacInstall());
				install.AssemblyPath = assembly;
				install.RequireStrongName = true;
				install.RequireVersion = true;
				install.AllowOverwrite = true;
				// The public key is extracted from the key file and from the signed assembly.
				ExtractPublicKey fromKey = q.Add(new ExtractPublicKey());
				fromKey.KeyExtractionMode = PublciKeyExtractionMode.FromKeyFile;
				fromKey.KeyFileOrContainer = p.RealPath("key.snk");
				fromKey.OutputPath = p.RealPath("key.pub");
				fromKey.QuietMode = true;
				ExtractPublicKey fromAssembly = q.Add(new ExtractPublicKey());
				fromAssembly.KeyExtractionMode = PublciKeyExtractionMode.FromAssembly;
				fromAssembly.KeyFileOrContainer = assembly;
				fromAssembly.OutputPath = p.RealPath("assembly.pub");
				ListGacContents list = q.Add(new ListGacContents());
				list.AssemblyName = name;
				try
				{
					ToolTestSupport.RunsWith(ActionResult.Success, q);
					Assert.True(q.Logged(verify, LogMessageType.Normal, "is strongnamed"));
					Assert.Equal(160, new FileInfo(p.RealPath("key.pub")).Length);
					Assert.Equal(File.ReadAllBytes(p.RealPath("key.pub")), File.ReadAllBytes(p.RealPath("assembly.pub")));
					Assert.True(q.Logged(list, LogMessageType.Normal, name + ", Version=1.2.3.4, Culture=neutral, PublicKeyToken="));
				}
				finally
				{
					ToolTestSupport.Run("gacutil", p.Folder, "-u", name);
				}
			}
		}

		[Fact]
		public void AnUnsignedAssemblyFailsTheStrongNameChecks()
		{
			using (ActionTestProject p = new ActionTestProject())
			using (ActionTestProject q = new ActionTestProject())
			using (new ToolFolders(p.RealPath("tools")))
			{
				string assembly = ToolTestSupport.CompileLibrary(p.Folder, "Unsigned", "public class Probe {}");
				VerifyAssemblyStrongName verify = p.Add(new VerifyAssemblyStrongName());
				verify.AssemblyFile = assembly;
				ToolTestSupport.RunsWith(ActionResult.Failure, p);
				Assert.True(p.Logged(verify, LogMessageType.Normal, "is not a strongly named assembly"));

				GacInstall install = q.Add(new GacInstall());
				install.AssemblyPath = assembly;
				install.RequireStrongName = true;
				ToolTestSupport.RunsWith(ActionResult.Failure, q);
				Assert.True(q.Logged(install, LogMessageType.Error, "Unsigned has no strong name."));
			}
		}

		[Fact]
		public void RegAsmRegistersTheClassesAndTheDownloadCacheIsEmptied()
		{
			string space = "WnRegAsm" + Guid.NewGuid().ToString("N").Substring(0, 8);
			string cached = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "assembly", "dl3", space);
			using (ActionTestProject p = new ActionTestProject())
			using (new ToolFolders(p.RealPath("tools")))
			{
				string assembly = ToolTestSupport.CompileLibrary(p.Folder, space, "namespace " + space + " { public class Probe {} }");
				RegAsm register = p.Add(new RegAsm());
				register.AssemblyFile = assembly;
				Directory.CreateDirectory(cached);
				p.Add(new DeleteDownloadCacheContents());
				try
				{
					ToolTestSupport.RunsWith(ActionResult.Success, p);
					using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Classes\" + space + @".Probe\CLSID"))
					{
						string clsid = (string)key.GetValue("");
						using (RegistryKey server = Registry.CurrentUser.OpenSubKey(@"Software\Classes\CLSID\" + clsid + @"\InprocServer32"))
						{
							Assert.Equal(space + ".Probe", server.GetValue("Class"));
						}
					}
					Assert.False(Directory.Exists(cached));
				}
				finally
				{
					using (RegistryKey classes = Registry.CurrentUser.OpenSubKey(@"Software\Classes", true))
					{
						using (RegistryKey key = classes.OpenSubKey(space + @".Probe\CLSID"))
						{
							if (key != null)
								classes.DeleteSubKeyTree(@"CLSID\" + key.GetValue(""), false);
						}
						classes.DeleteSubKeyTree(space + ".Probe", false);
					}
				}
			}
		}

		/// <summary>
		/// A tool is taken from the first folder of the list that has it; an entry that starts
		/// with "CompilerOptions" names a registry value that holds the folder.
		/// </summary>
		[Fact]
		public void ToolIsTakenFromTheFirstFolderThatHasItAndRegistryEntriesAreRead()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				string key = @"Software\WnToolFolders" + Guid.NewGuid().ToString("N").Substring(0, 8);
				string first = ToolTestSupport.StandIn(p.RealPath("first"), "regasm.exe");
				string second = ToolTestSupport.StandIn(p.RealPath("second"), "regasm.exe");
				using (RegistryKey folder = Registry.CurrentUser.CreateSubKey(key))
				{
					folder.SetValue("Dir", p.RealPath("second"));
				}
				try
				{
					DotNetToolsOptions options = new DotNetToolsOptions();
					options.Net40Directories.Add(p.RealPath("missing"));
					options.Net40Directories.Add("CompilerOptionsHKCU\\" + key + "@Dir");
					options.Net40Directories.Add(p.RealPath("first"));
					Assert.Equal(second, options.FindToolPath(DotNetVersion.DotNet40, "regasm.exe"));
					options.Net40Directories.RemoveAt(1);
					Assert.Equal(first, options.FindToolPath(DotNetVersion.DotNet40, "regasm.exe"));
					Assert.Null(options.FindToolPath(DotNetVersion.DotNet40, "sn.exe"));
					Assert.Null(options.FindToolPath(DotNetVersion.DotNet35, "regasm.exe"));
				}
				finally
				{
					Registry.CurrentUser.DeleteSubKeyTree(key, false);
				}
			}
		}
	}
}
