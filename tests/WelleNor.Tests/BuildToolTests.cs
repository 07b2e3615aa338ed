using System;
using System.IO;
using System.Linq;
using WelleNor.Actions;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// Build, test, installer and packer steps. NUnit and xUnit run their real console runners
	/// (restored from NuGet) under Mono on a small test assembly compiled here; MSBuild and the
	/// Visual Studio step build a small project through the stand-ins of stubs/WindowsTools,
	/// which hand it on to Mono's xbuild; the other Windows-only tools are stand-ins. Each tool
	/// path is set in the options that the action type registered with the build manager (the
	/// ones the options dialog edits). Projects are saved, loaded back and run through the
	/// engine.
	/// </summary>
	[Collection("Console")]
	public class BuildToolTests
	{
		private const string ProjectFile =
			"<Project ToolsVersion=\"4.0\" DefaultTargets=\"Build\" xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\">\n" +
			"  <PropertyGroup>\n" +
			"    <Configuration Condition=\" '$(Configuration)' == '' \">Debug</Configuration>\n" +
			"    <OutputType>Library</OutputType>\n" +
			"    <AssemblyName>Probe</AssemblyName>\n" +
			"    <TargetFrameworkVersion>v4.5</TargetFrameworkVersion>\n" +
			"    <OutputPath>out\\$(Configuration)\\</OutputPath>\n" +
			"  </PropertyGroup>\n" +
			"  <ItemGroup><Compile Include=\"Probe.cs\" /></ItemGroup>\n" +
			"  <Import Project=\"$(MSBuildToolsPath)\\Microsoft.CSharp.targets\" />\n" +
			"</Project>\n";

		[Fact]
		public void NUnitRunsTheTestsAndWritesItsResult()
		{
			NUnitOptions options = ToolTestSupport.Options<NUnitOptions, NUnit>();
			string saved = options.ConsoleRunnerPath;
			using (ActionTestProject p = new ActionTestProject())
			{
				File.Copy(ToolTestSupport.Metadata("NUnitFramework"), p.RealPath("nunit.framework.dll"));
				string tests = ToolTestSupport.CompileLibrary(p.Folder, "NuProbe",
					"using NUnit.Framework; [TestFixture] public class T { [Test] public void Adds() { Assert.AreEqual(4, 2 + 2); } }",
					"-r:" + p.RealPath("nunit.framework.dll"));
				NUnit step = p.Add(new NUnit());
				step.Parameters.Add(tests);
				step.Parameters.Add("--result=" + p.RealPath("result.xml"));
				try
				{
					options.ConsoleRunnerPath = ToolTestSupport.Metadata("NUnitConsole");
					ToolTestSupport.RunsWith(ActionResult.Success, p);
				}
				finally
				{
					options.ConsoleRunnerPath = saved;
				}
				Assert.Contains("passed=\"1\" failed=\"0\"", File.ReadAllText(p.RealPath("result.xml")));
			}
		}

		[Fact]
		public void XUnitRunsTheTestsAndAFailingTestFailsTheStep()
		{
			xUnitOptions options = ToolTestSupport.Options<xUnitOptions, xUnit>();
			string saved = options.projectPath;
			using (ActionTestProject p = new ActionTestProject())
			using (ActionTestProject q = new ActionTestProject())
			{
				foreach (string file in new[] { "xunit.core.dll", "xunit.assert.dll", "xunit.abstractions.dll", "xunit.execution.desktop.dll" })
				{
					File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), p.RealPath(file));
				}
				string facades = Path.Combine(ToolTestSupport.RuntimeFolder, "Facades");
				string[] references = { "-r:" + p.RealPath("xunit.core.dll"), "-r:" + p.RealPath("xunit.assert.dll"), "-r:" + p.RealPath("xunit.abstractions.dll"),
					"-r:" + Path.Combine(facades, "System.Runtime.dll"), "-r:" + Path.Combine(facades, "netstandard.dll") };
				xUnit passing = p.Add(new xUnit());
				passing.AssemblyPath = ToolTestSupport.CompileLibrary(p.Folder, "XPass",
					"using Xunit; public class T { [Fact] public void Adds() { Assert.Equal(4, 2 + 2); } }", references);
				xUnit failing = q.Add(new xUnit());
				failing.AssemblyPath = ToolTestSupport.CompileLibrary(p.Folder, "XFail",
					"using Xunit; public class T { [Fact] public void Adds() { Assert.Equal(5, 2 + 2); } }", references);
				try
				{
					options.projectPath = ToolTestSupport.Metadata("XunitConsole");
					ToolTestSupport.RunsWith(ActionResult.Success, p);
					Assert.True(p.Logged(passing, LogMessageType.Normal, "Total: 1, Errors: 0, Failed: 0"));
					ToolTestSupport.RunsWith(ActionResult.Failure, q);
					Assert.True(q.Logged(failing, LogMessageType.Normal, "Total: 1, Errors: 0, Failed: 1"));
				}
				finally
				{
					options.projectPath = saved;
				}
			}
		}

		[Fact]
		public void MSBuildAndVisualStudioBuildTheProject()
		{
			DotNetToolsOptions folders = ToolTestSupport.Options<DotNetToolsOptions, GacInstall>();
			VisualStudioOptions studio = ToolTestSupport.Options<VisualStudioOptions, BuildVisualStudio>();
			string[] savedFolders = folders.Net40Directories.ToArray();
			string savedStudio = studio.Vs2008InstallPath;
			using (ActionTestProject p = new ActionTestProject())
			{
				File.WriteAllText(p.RealPath("Probe.cs"), "public class Probe {}");
				File.WriteAllText(p.RealPath("Probe.csproj"), ProjectFile);
				File.WriteAllText(p.RealPath("Probe.sln"),
					"Microsoft Visual Studio Solution File, Format Version 11.00\n" +
					"Project(\"{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}\") = \"Probe\", \"Probe.csproj\", \"{6E3C1D0A-3C57-4A0C-9B7E-2F1D5B1C8A11}\"\n" +
					"EndProject\n" +
					"Global\n" +
					"\tGlobalSection(SolutionConfigurationPlatforms) = preSolution\n" +
					"\t\tRelease|Any CPU = Release|Any CPU\n" +
					"\tEndGlobalSection\n" +
					"\tGlobalSection(ProjectConfigurationPlatforms) = postSolution\n" +
					"\t\t{6E3C1D0A-3C57-4A0C-9B7E-2F1D5B1C8A11}.Release|Any CPU.ActiveCfg = Release|Any CPU\n" +
					"\t\t{6E3C1D0A-3C57-4A0C-9B7E-2F1D5B1C8A11}.Release|Any CPU.Build.0 = Release|Any CPU\n" +
					"\tEndGlobalSection\n" +
					"EndGlobal\n");
				MSBuild build = p.Add(new MSBuild());
				build.ProjectFile = p.RealPath("Probe.csproj");
				build.Targets = "Build";
				build.Properties = "Configuration=Debug";
				build.Verbosity = MSBuildVerbosityLevel.Minimal;
				BuildVisualStudio rebuild = p.Add(new BuildVisualStudio());
				rebuild.File = p.RealPath("Probe.sln");
				rebuild.Action = VisualStudioAction.Rebuild;
				rebuild.Configuration = "Release|Any CPU";
				try
				{
					folders.Net40Directories.Clear();
					folders.Net40Directories.Add(p.RealPath("tools"));
					ToolTestSupport.StandIn(p.RealPath("tools"), "MSBuild.exe");
					studio.Vs2008InstallPath = ToolTestSupport.StandIn(p.RealPath("tools"), "devenv.exe");
					ToolTestSupport.RunsWith(ActionResult.Success, p);
				}
				finally
				{
					folders.Net40Directories.Clear();
					folders.Net40Directories.AddRange(savedFolders);
					studio.Vs2008InstallPath = savedStudio;
				}
				Assert.True(File.Exists(p.RealPath("out/Debug/Probe.dll")));
				Assert.True(File.Exists(p.RealPath("out/Release/Probe.dll")));
				Assert.True(p.Logged(rebuild, LogMessageType.Normal, "Rebuild: 1 succeeded, 0 failed"));
			}
		}

		[Fact]
		public void NAntRunsTheTargetsOfTheBuildFileWithItsPropertiesAndLog()
		{
			NAntOptions options = ToolTestSupport.Options<NAntOptions, NAnt>();
			string saved = options.Value;
			using (ActionTestProject p = new ActionTestProject())
			using (ActionTestProject q = new ActionTestProject())
			{
				File.WriteAllText(p.RealPath("probe.build"),
					"<project name=\"probe\" default=\"build\">\n" +
					"  <property name=\"version\" value=\"1.2\" />\n" +
					"  <target name=\"init\"><mkdir dir=\"out\" /></target>\n" +
					"  <target name=\"build\" depends=\"init\"><echo message=\"version ${version} ${channel}\" file=\"out/version.txt\" /></target>\n" +
					"</project>\n");
				NAnt nant = p.Add(new NAnt());
				nant.WorkingDir = p.Folder;
				nant.File = p.RealPath("probe.build");
				nant.LogFile = p.RealPath("nant.log");
				nant.Properties["channel"] = "beta";
				nant.Targets = "build";
				NAnt missing = q.Add(new NAnt());
				missing.WorkingDir = p.Folder;
				missing.Targets = "publish";
				try
				{
					options.Value = ToolTestSupport.StandIn(p.RealPath("tools"), "NAnt.exe");
					ToolTestSupport.RunsWith(ActionResult.Success, p);
					ToolTestSupport.RunsWith(ActionResult.Failure, q);
				}
				finally
				{
					options.Value = saved;
				}
				Assert.Equal("version 1.2 beta", File.ReadAllText(p.RealPath("out/version.txt")).Trim());
				Assert.Contains("BUILD SUCCEEDED", File.ReadAllText(p.RealPath("nant.log")));
				Assert.True(q.Logged(missing, LogMessageType.Normal, "Target 'publish' does not exist in this project."));
			}
		}

		[Fact]
		public void MbUnitRunsTheFixturesOfTheIncludedAssembly()
		{
			MbUnitOptions options = ToolTestSupport.Options<MbUnitOptions, MbUnit>();
			string saved = options.OutputFolderValue;
			const string Framework =
				"namespace MbUnit.Framework { public class TestFixtureAttribute : System.Attribute {} public class TestAttribute : System.Attribute {} }\n";
			using (ActionTestProject p = new ActionTestProject())
			using (ActionTestProject q = new ActionTestProject())
			{
				MbUnit passing = p.Add(new MbUnit());
				passing.Includes.Add(ToolTestSupport.CompileLibrary(p.Folder, "MbPass",
					Framework + "[MbUnit.Framework.TestFixture] public class T { [MbUnit.Framework.Test] public void Adds() { if (2 + 2 != 4) throw new System.Exception(\"sum\"); } }"));
				MbUnit failing = q.Add(new MbUnit());
				failing.Includes.Add(ToolTestSupport.CompileLibrary(p.Folder, "MbFail",
					Framework + "[MbUnit.Framework.TestFixture] public class T { [MbUnit.Framework.Test] public void Adds() { if (2 + 2 != 5) throw new System.Exception(\"sum\"); } }"));
				try
				{
					options.OutputFolderValue = ToolTestSupport.StandIn(p.RealPath("tools"), "MbUnit.Cons.exe");
					ToolTestSupport.RunsWith(ActionResult.Success, p);
					ToolTestSupport.RunsWith(ActionResult.Failure, q);
				}
				finally
				{
					options.OutputFolderValue = saved;
				}
				Assert.True(p.Logged(passing, LogMessageType.Normal, "1 run, 1 passed, 0 failed"));
				Assert.True(q.Logged(failing, LogMessageType.Normal, "1 run, 0 passed, 1 failed"));
			}
		}

		[Fact]
		public void InnoSetupAndTheHelpCompilerWriteTheFilesTheirScriptsName()
		{
			InnoSetupOptions inno = ToolTestSupport.Options<InnoSetupOptions, InnoSetup>();
			HtmlHelpCompilerOptions help = ToolTestSupport.Options<HtmlHelpCompilerOptions, HtmlHelpCompiler>();
			string savedInno = inno.PathToInnoSetup;
			string savedHelp = help.compilerPath;
			using (ActionTestProject p = new ActionTestProject())
			{
				File.WriteAllText(p.RealPath("readme.txt"), "read me");
				File.WriteAllText(p.RealPath("setup.iss"),
					"[Setup]\nAppName=Probe\nAppVersion={#AppVersion}\nOutputBaseFilename=probe-{#AppVersion}\n[Files]\nSource: \"readme.txt\"; DestDir: \"{app}\"\n");
				File.WriteAllText(p.RealPath("index.htm"), "<html><body>Probe</body></html>");
				File.WriteAllText(p.RealPath("help.hhp"), "[OPTIONS]\nCompiled file=probe.chm\nTitle=Probe\n\n[FILES]\nindex.htm\n");
				InnoSetup setup = p.Add(new InnoSetup());
				setup.ScriptPath = p.RealPath("setup.iss");
				setup.OutputPath = p.RealPath("dist");
				setup.Defines["AppVersion"] = "1.2";
				HtmlHelpCompiler compile = p.Add(new HtmlHelpCompiler());
				compile.CompiledPath = p.RealPath("help.hhp");
				try
				{
					inno.PathToInnoSetup = ToolTestSupport.StandIn(p.RealPath("tools"), "ISCC.exe");
					help.compilerPath = ToolTestSupport.StandIn(p.RealPath("tools"), "hhc.exe");
					ToolTestSupport.RunsWith(ActionResult.Success, p);
				}
				finally
				{
					inno.PathToInnoSetup = savedInno;
					help.compilerPath = savedHelp;
				}
				using (Ionic.Zip.ZipFile installer = Ionic.Zip.ZipFile.Read(p.RealPath("dist/probe-1.2.exe")))
				{
					Assert.Equal(new[] { "readme.txt" }, installer.EntryFileNames);
				}
				using (Ionic.Zip.ZipFile chm = Ionic.Zip.ZipFile.Read(p.RealPath("probe.chm")))
				{
					Assert.Equal(new[] { "index.htm" }, chm.EntryFileNames);
				}
			}
		}

		[Fact]
		public void UpxAndASPackPackTheExecutable()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				string program = ToolTestSupport.StandIn(p.RealPath("in"), "program.exe");
				File.Copy(program, p.RealPath("in/other.exe"));
				UPX upx = p.Add(new UPX());
				upx.ExecutablePath = ToolTestSupport.StandIn(p.RealPath("tools"), "upx.exe");
				upx.File = program;
				upx.OutputFile = p.RealPath("packed.exe");
				upx.CompressionLevel = UPXCompressionLevel.Best;
				ASPack aspack = p.Add(new ASPack());
				aspack.ExecutablePath = ToolTestSupport.StandIn(p.RealPath("tools"), "ASPack.exe");
				aspack.File = p.RealPath("in/other.exe");
				ToolTestSupport.RunsWith(ActionResult.Success, p);
				byte[] packed = File.ReadAllBytes(p.RealPath("packed.exe"));
				Assert.Equal("MZUPX!", System.Text.Encoding.ASCII.GetString(packed, 0, 6));
				Assert.True(packed.Length < new FileInfo(program).Length);
				Assert.Equal(File.ReadAllBytes(program), File.ReadAllBytes(p.RealPath("in/other.exe.bak")));
				Assert.Equal("MZ.aspack", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(p.RealPath("in/other.exe")), 0, 9));
			}
		}

		/// <summary>
		/// The signing steps reach the signing tool of the options with the file as the last
		/// argument, but their command (sign, timestamp, verify) is a hidden string (a token
		/// such as s87220) that the tool rejects: the step fails with the tool's message.
		/// </summary>
		[Fact]
		public void SignToolStepsPassTheirHiddenCommandToTheToolOfTheOptions()
		{
			SignToolOptions options = ToolTestSupport.Options<SignToolOptions, SignToolSign>();
			string saved = options.SignToolPath;
			using (ActionTestProject p = new ActionTestProject())
			{
				string program = ToolTestSupport.StandIn(p.RealPath("in"), "program.exe");
				SignToolSign sign = p.Add(new SignToolSign());
				sign.File = program;
				try
				{
					options.SignToolPath = ToolTestSupport.StandIn(p.RealPath("tools"), "signtool.exe");
					ToolTestSupport.RunsWith(ActionResult.Failure, p);
				}
				finally
				{
					options.SignToolPath = saved;
				}
				Assert.True(p.Logged(sign, LogMessageType.Error, "SignTool Error: Invalid command: s87220"));
			}
		}

		/// <summary>
		/// A step whose tool is not set in the options stops with its message before anything
		/// runs.
		/// </summary>
		[Fact]
		public void AStepWithoutItsToolInTheOptionsFailsWithItsMessage()
		{
			HtmlHelpCompilerOptions help = ToolTestSupport.Options<HtmlHelpCompilerOptions, HtmlHelpCompiler>();
			string saved = help.compilerPath;
			using (ActionTestProject p = new ActionTestProject())
			{
				HtmlHelpCompiler compile = p.Add(new HtmlHelpCompiler());
				compile.CompiledPath = p.RealPath("help.hhp");
				try
				{
					help.compilerPath = null;
					ToolTestSupport.RunsWith(ActionResult.Failure, p);
				}
				finally
				{
					help.compilerPath = saved;
				}
				Assert.True(p.Logged(compile, LogMessageType.Error, "The HTML Help compiler is not set in the options."));
			}
		}
	}
}
