using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

using Action = WelleNor.Actions.Action;

namespace WelleNor.Tests
{
	/// <summary>
	/// The settings pages of the .NET tool, build, test, installer, packer, signing, Mercurial and
	/// Subversion steps show the settings of a step and write them back unchanged when the dialog
	/// is closed with OK, and the tool options pages (as the options dialog uses them: the registered options object,
	/// Reset to show, Refresh to write back) keep what they show. Needs a display (xvfb-run).
	/// </summary>
	[Collection("Console")]
	public class ToolPageTests
	{
		/// <summary>
		/// The settings of the action as saved; an empty attribute counts as a missing one (the
		/// pages give back an empty text for a setting that was never set).
		/// </summary>
		private static string Xml(Action action)
		{
			XmlDocument document = new XmlDocument();
			XmlElement element = document.CreateElement("Action");
			document.AppendChild(element);
			action.SaveSettings(element);
			foreach (XmlAttribute empty in element.SelectNodes("//@*[. = '']"))
			{
				empty.OwnerElement.RemoveAttributeNode(empty);
			}
			return element.OuterXml;
		}

		private static string Xml(BuildOptions options)
		{
			XmlDocument document = new XmlDocument();
			XmlElement element = document.CreateElement("Options");
			document.AppendChild(element);
			options.SaveSettings(element);
			return element.OuterXml;
		}

		private static List<Action> Actions()
		{
			NUnit nunit = new NUnit { AssemblyPath = "C:\\t", ResultFile = "C:\\r.xml", Label = "l" };
			nunit.Parameters.Add("C:\\t\\a.dll");
			xUnit xunit = new xUnit { AssemblyPath = "C:\\t\\a.dll", ReportPath = "C:\\r.xml", StopOnFail = true };
			MbUnit mbunit = new MbUnit { assemblyPath = "C:\\t\\a.dll", reportPath = "C:\\r", showDetails = true };
			mbunit.Includes.Add("C:\\t\\b.dll");
			InnoSetup inno = new InnoSetup { ScriptPath = "C:\\s.iss", OutputPath = "C:\\out", Silent = true, ExtraArguments = "x" };
			inno.Defines["V"] = "1";
			NAnt nant = new NAnt { File = "C:\\a.build", Targets = "build", NoLogo = true, LogFile = "C:\\log.txt", IndentLevel = 2, TargetFramework = "net-4.0" };
			nant.Properties["p"] = "v";
			return new List<Action>
			{
				new GenerateStrongNameKey { Keyfile = "C:\\k.snk", KeySize = 1024, Quiet = true },
				new ExtractPublicKey { KeyFileOrContainer = "C:\\k.snk", OutputPath = "C:\\k.pk", QuietMode = true, KeyExtractionMode = PublciKeyExtractionMode.FromAssembly },
				new InstallStrongNameKey { containerName = "c", keyFile = "C:\\k.snk", quiet = true },
				new VerifyAssemblyStrongName { AssemblyFile = "C:\\a.dll", VerifySignature = false, RequireVersion = true },
				new ResignAssembly { assembly = "C:\\a.dll", keyFileOrContainer = "C:\\k.snk", quiet = true, keySource = KeySource.Container },
				new GacInstall { AssemblyPath = "C:\\a.dll", RequireStrongName = true, AllowOverwrite = true, NamePattern = "n", FilePattern = "f", DestinationPath = "C:\\d" },
				new ListGacContents { AssemblyName = "a", ShowReferemceCounts = true },
				new ListDownloadCacheContents(),
				new DeleteDownloadCacheContents(),
				new RegAsm { AssemblyFile = "C:\\a.dll", Codebase = true, GenerateRegFile = true, RegFile = "C:\\a.reg", TypeLibFile = "C:\\a.tlb" },
				new MSBuild { ProjectFile = "C:\\a.csproj", Targets = "Build" },
				new BuildVisualStudio { File = "C:\\a.sln", Configuration = "Release", Action = VisualStudioAction.Build, VsVersion = VisualStudioVersion.VS2010, Project = "p", ProjectConfiguration = "Debug" },
				nant,
				nunit,
				xunit,
				mbunit,
				inno,
				new HtmlHelpCompiler { CompiledPath = "C:\\h.hhp" },
				new UPX { File = "C:\\a.exe" },
				new ASPack { File = "C:\\a.exe" },
				new SignToolSign { File = "C:\\a.exe", CertificateFile = "C:\\c.pfx", Password = "p", Desc = "d" },
				new SignToolTimeStamp { File = "C:\\a.exe", TimestampURL = "http://127.0.0.1:1/", Quiet = true },
				new SignToolVerify { fileName = "C:\\a.exe", useAllMethods = true, catalogFile = "C:\\a.cat" },
			};
		}

		[Fact]
		public void StepPagesWriteBackWhatTheyShow()
		{
			WriteBack(Actions());
		}

		/// <summary>
		/// The Mercurial and Subversion steps, with every setting of their own changed from its
		/// default.
		/// </summary>
		[Fact]
		public void VersionControlStepPagesWriteBackEverySetting()
		{
			List<Action> actions = new List<Action>();
			System.Reflection.BindingFlags declared = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly;
			foreach (Type type in typeof(MercurialAction).Assembly.GetTypes())
			{
				if (type.IsAbstract || !(typeof(MercurialAction).IsAssignableFrom(type) || typeof(SubVersionAction).IsAssignableFrom(type)))
					continue;
				Action action = (Action)Activator.CreateInstance(type);
				for (Type t = type; t != typeof(RunExternalProgramAction); t = t.BaseType)
				{
					foreach (System.Reflection.FieldInfo field in t.GetFields(declared))
					{
						if (field.IsInitOnly || field.IsLiteral)
							continue;
						if (field.FieldType == typeof(string))
							field.SetValue(action, "C:\\" + field.Name);
						else if (field.FieldType == typeof(bool))
							field.SetValue(action, !(bool)field.GetValue(action));
						else if (field.FieldType == typeof(List<string>))
							((List<string>)field.GetValue(action)).Add("C:\\" + field.Name);
					}
				}
				actions.Add(action);
			}
			Assert.Equal(37, actions.Count);
			WriteBack(actions);
		}

		private static void WriteBack(List<Action> actions)
		{
			RunOnStaThread(() =>
			{
				using (ActionTestProject p = new ActionTestProject())
				{
					MainForm2 window = new MainForm2();
					ActionRegistry.SetProject(p.Project);
					foreach (Action action in actions)
					{
						// the external-program page of the base writes these two back as it shows them
						RunExternalProgramAction program = (RunExternalProgramAction)action;
						program.WorkingDir = "C:\\w";
						program.Timeout = "60";
						p.Add(action);
						string before = Xml(action);
						using (ActionSettingsForm form = new ActionSettingsForm(action))
						{
							System.Windows.Forms.Timer click = new System.Windows.Forms.Timer { Interval = 50 };
							click.Tick += (sender, e) =>
							{
								click.Stop();
								form.AcceptButton.PerformClick();
							};
							form.Shown += (sender, e) => click.Start();
							DialogResult result;
							try
							{
								result = form.ShowDialog();
							}
							catch (Exception e)
							{
								throw new Exception(action.GetType().Name, e);
							}
							Assert.Equal(DialogResult.OK, result);
						}
						Assert.True(before == Xml(action), action.GetType().Name + ": " + before + " became " + Xml(action));
					}
					ActionRegistry.SetProject(null);
					ActionRegistry.Registrar = null;
					window.Dispose();
				}
			});
		}

		/// <summary>
		/// Each tool options page shows the registered options (Reset) and writes them back
		/// (Refresh): what a user typed into the options dialog is what the steps use.
		/// </summary>
		[Fact]
		public void ToolOptionsPagesWriteBackWhatTheyShow()
		{
			List<BuildOptions> all = new List<BuildOptions>
			{
				ToolTestSupport.Options<DotNetToolsOptions, GacInstall>(),
				ToolTestSupport.Options<VisualStudioOptions, BuildVisualStudio>(),
				ToolTestSupport.Options<NAntOptions, NAnt>(),
				ToolTestSupport.Options<NUnitOptions, NUnit>(),
				ToolTestSupport.Options<xUnitOptions, xUnit>(),
				ToolTestSupport.Options<MbUnitOptions, MbUnit>(),
				ToolTestSupport.Options<InnoSetupOptions, InnoSetup>(),
				ToolTestSupport.Options<SignToolOptions, SignToolSign>(),
				ToolTestSupport.Options<HtmlHelpCompilerOptions, HtmlHelpCompiler>(),
				ToolTestSupport.Options<MercurialOptions, MercurialAction>(),
				ToolTestSupport.Options<SubversionOptions, SubVersionAction>(),
			};
			RunOnStaThread(() =>
			{
				foreach (BuildOptions options in all)
				{
					string saved = Xml(options);
					try
					{
						SetPaths(options, "/opt/tool/" + options.GetType().Name);
						string before = Xml(options);
						IBuildOptionsView view = options.CreateOptionItem();
						view.ApplyOptions(options);
						view.Reset();
						SetPaths(options, null);
						view.Refresh();
						Assert.True(before == Xml(options), options.GetType().Name + ": " + before + " became " + Xml(options));
						((Control)view.GetView()).Dispose();
					}
					finally
					{
						XmlDocument document = new XmlDocument();
						document.LoadXml(saved);
						SetPaths(options, null);
						options.LoadSettings(document.DocumentElement);
						Assert.Equal(saved, Xml(options));
					}
				}
			});
		}

		/// <summary>
		/// Options that their page does not show (the Visual Studio paths found in the registry,
		/// the time stamp server, Mercurial's defaults for new steps).
		/// </summary>
		private static readonly HashSet<string> NotOnThePage = new HashSet<string>
		{
			"Vs2002InstallPath", "Vs2003InstallPath", "Vs2012InstallPath", "Vs2013InstallPath", "TimestampServer", "Message", "Branch",
		};

		/// <summary>
		/// Sets every tool path that the options page shows (string fields and folder lists).
		/// </summary>
		private static void SetPaths(BuildOptions options, string path)
		{
			foreach (System.Reflection.FieldInfo field in options.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly))
			{
				if (NotOnThePage.Contains(field.Name))
				{
					continue;
				}
				if (field.FieldType == typeof(string))
				{
					field.SetValue(options, path == null ? null : path + "/" + field.Name);
				}
				else if (field.FieldType == typeof(List<string>))
				{
					List<string> list = (List<string>)field.GetValue(options);
					list.Clear();
					if (path != null)
					{
						list.Add(path + "/" + field.Name);
					}
				}
			}
		}

		/// <summary>
		/// Windows Forms needs a single-threaded apartment; a failure on that thread is rethrown
		/// here.
		/// </summary>
		private static void RunOnStaThread(System.Action body)
		{
			Exception failure = null;
			Thread thread = new Thread(() =>
			{
				try
				{
					body();
				}
				catch (Exception e)
				{
					failure = e;
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (failure != null)
				throw new Exception("failed on the UI thread", failure);
		}
	}
}
