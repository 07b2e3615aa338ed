using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using WelleNor.Actions;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// What the tests of the tool actions share: the options the actions registered with the
	/// build manager (the ones the options dialog edits), the stand-ins of stubs/WindowsTools
	/// under their tool names, Mono's C# compiler for small assemblies, and the paths of the
	/// NuGet runners the test project restores.
	/// </summary>
	internal static class ToolTestSupport
	{
		/// <summary>
		/// The options of type T in BuildManager.Default's store, registered by the static
		/// constructor of the action type A.
		/// </summary>
		internal static T Options<T, A>() where T : BuildOptions
		{
			RuntimeHelpers.RunClassConstructor(typeof(A).TypeHandle);
			return Assert.Single(BuildManager.Default.Options.options.OfType<T>());
		}

		/// <summary>
		/// Copies the stand-in program (WindowsTools.exe, beside the tests) into the folder under
		/// the tool's file name and gives its path.
		/// </summary>
		internal static string StandIn(string folder, string toolFileName)
		{
			string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WindowsTools.exe");
			string path = Path.Combine(folder, toolFileName);
			Directory.CreateDirectory(folder);
			File.Copy(source, path, true);
			return path;
		}

		/// <summary>
		/// The folder of the Mono runtime, where its tools (sn.exe, gacutil.exe, xbuild.exe) are.
		/// </summary>
		internal static string RuntimeFolder
		{
			get { return System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory().TrimEnd('/'); }
		}

		/// <summary>
		/// A path the test project wrote into this assembly's metadata (the restored NuGet
		/// packages).
		/// </summary>
		internal static string Metadata(string key)
		{
			return typeof(ToolTestSupport).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == key).Value;
		}

		/// <summary>
		/// Runs the project's list and checks its result; the build's log is the message when
		/// it differs.
		/// </summary>
		internal static void RunsWith(ActionResult expected, ActionTestProject project)
		{
			ActionResult result = project.Run();
			Assert.True(result == expected, result + ":\n" + string.Join("\n", project.Log));
		}

		/// <summary>
		/// Runs a program and gives its output; a non-zero exit code fails the test.
		/// </summary>
		internal static string Run(string program, string folder, params string[] args)
		{
			ProcessStartInfo start = new ProcessStartInfo(program, string.Join(" ", args.Select(a => a.IndexOf(' ') >= 0 ? "\"" + a + "\"" : a)));
			start.WorkingDirectory = folder;
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.RedirectStandardError = true;
			using (Process process = Process.Start(start))
			{
				string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
				process.WaitForExit();
				Assert.True(process.ExitCode == 0, program + " " + string.Join(" ", args) + ": " + output);
				return output;
			}
		}

		/// <summary>
		/// Compiles C# source into a library with Mono's mcs; options are passed as they are
		/// (e.g. -keyfile:, -r:).
		/// </summary>
		internal static string CompileLibrary(string folder, string name, string source, params string[] options)
		{
			string file = Path.Combine(folder, name + ".cs");
			File.WriteAllText(file, source);
			string output = Path.Combine(folder, name + ".dll");
			Run("mcs", folder, new[] { "-nologo", "-t:library", "-out:" + output }.Concat(options).Concat(new[] { file }).ToArray());
			return output;
		}
	}
}
