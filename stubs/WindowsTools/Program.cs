// Stand-ins for Windows-only command-line tools (see WindowsTools.csproj). The program is started under the
// file name of the tool it stands in for (signtool.exe, hhc.exe, ...); each tool reads its arguments as the real
// one does, does the visible part of the work on the files it is given and exits with the tool's exit codes.
using System;
using System.Collections.Generic;
using System.IO;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class Program
	{
		private static readonly Dictionary<string, Func<string[], int>> Tools =
			new Dictionary<string, Func<string[], int>>(StringComparer.OrdinalIgnoreCase)
		{
			{ "signtool", SignTool.Run },
			{ "hhc", HtmlHelpCompiler.Run },
			{ "devenv", DevEnv.Run },
			{ "NAnt", NAnt.Run },
			{ "ISCC", InnoSetupCompiler.Run },
			{ "upx", Upx.Run },
			{ "ASPack", AsPack.Run },
			{ "regasm", RegAsm.Run },
			{ "gacutil", GacUtil.Run },
			{ "MSBuild", MSBuild.Run },
			{ "MbUnit.Cons", MbUnitConsole.Run },
			{ "net", NetUse.Run },
			{ "subst", Subst.Run },
		};

		private static int Main(string[] args)
		{
			string name = Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetEntryAssembly().Location);
			Func<string[], int> tool;
			if (!Tools.TryGetValue(name, out tool))
			{
				Console.Error.WriteLine("WindowsTools: start this program as one of: " + string.Join(", ", Tools.Keys));
				return 1;
			}
			return tool(args);
		}

		/// <summary>
		/// A Windows path given to a tool, on this machine (backslashes become the platform's separator).
		/// </summary>
		internal static string LocalPath(string path)
		{
			return path.Replace('\\', Path.DirectorySeparatorChar);
		}

		/// <summary>
		/// True for a command-line switch ("-x", or "/x" with an optional ":value"). A path of this
		/// machine starts with "/" too: a switch has no further "/" in its name.
		/// </summary>
		internal static bool IsSwitch(string arg)
		{
			if (arg.StartsWith("-"))
			{
				return arg.Length > 1;
			}
			if (!arg.StartsWith("/") || arg.Length < 2)
			{
				return false;
			}
			string name = arg.Substring(1);
			int colon = name.IndexOf(':');
			return (colon >= 0 ? name.Substring(0, colon) : name).IndexOf('/') < 0;
		}

		/// <summary>
		/// Runs another program with the same standard output and error, and gives its exit code.
		/// </summary>
		internal static int HandOn(string program, IEnumerable<string> args)
		{
			System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo(program, Quote(args));
			start.UseShellExecute = false;
			using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(start))
			{
				process.WaitForExit();
				return process.ExitCode;
			}
		}

		internal static string Quote(IEnumerable<string> args)
		{
			List<string> quoted = new List<string>();
			foreach (string arg in args)
			{
				quoted.Add(arg.Length == 0 || arg.IndexOfAny(new char[] { ' ', '\t', '"' }) >= 0 ? "\"" + arg.Replace("\"", "\\\"") + "\"" : arg);
			}
			return string.Join(" ", quoted);
		}

		/// <summary>
		/// The folder of the Mono (or .NET Framework) runtime this program runs on, where its own tools are.
		/// </summary>
		internal static string RuntimeFolder
		{
			get { return System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory(); }
		}
	}
}
