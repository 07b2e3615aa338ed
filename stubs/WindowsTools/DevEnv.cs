// Stand-in for Visual Studio's devenv.exe on the command line:
//   devenv SolutionFile /Build|/Rebuild|/Clean|/Deploy [SolnConfigName] [/project ProjName [/projectconfig ProjConfig]] [/out LogFile]
// builds with Mono's xbuild (beside the runtime): the solution, or with /project that project (a path relative
// to the solution's folder), for the configuration given as "Config" or "Config|Platform". Its output goes to
// the console and, with /out, to the log file. Exit code 0 when the build succeeded, 1 when it did not.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class DevEnv
	{
		internal static int Run(string[] args)
		{
			string solution = null, action = null, configuration = null, project = null, projectConfig = null, log = null;
			for (int i = 0; i < args.Length; i++)
			{
				string arg = args[i];
				switch (arg.ToLowerInvariant())
				{
					case "/build": case "/rebuild": case "/clean": case "/deploy":
						action = arg.Substring(1);
						if (i + 1 < args.Length && !Program.IsSwitch(args[i + 1]))
						{
							configuration = args[++i];
						}
						break;
					case "/project":
						if (++i >= args.Length) return Fail("/project needs a project name.");
						project = args[i];
						break;
					case "/projectconfig":
						if (++i >= args.Length) return Fail("/projectconfig needs a configuration.");
						projectConfig = args[i];
						break;
					case "/out":
						if (++i >= args.Length) return Fail("/out needs a file name.");
						log = Program.LocalPath(args[i]);
						break;
					default:
						if (Program.IsSwitch(arg) || solution != null)
						{
							return Fail("Invalid command line switch for \"devenv.exe\": " + arg);
						}
						solution = Program.LocalPath(arg);
						break;
				}
			}
			if (solution == null || !File.Exists(solution))
			{
				return Fail("The solution file \"" + solution + "\" could not be found.");
			}
			if (action == null)
			{
				return Fail("No action (/Build, /Rebuild, /Clean or /Deploy) was given.");
			}
			if (action.Equals("Deploy", StringComparison.OrdinalIgnoreCase))
			{
				return Fail("/Deploy is not available in this stand-in.");
			}

			string target = solution;
			string config = configuration;
			if (project != null)
			{
				target = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(solution)), Program.LocalPath(project));
				if (projectConfig != null)
				{
					config = projectConfig;
				}
			}
			List<string> build = new List<string> { target, "/t:" + action, "/nologo" };
			if (!string.IsNullOrEmpty(config))
			{
				string[] parts = config.Split('|');
				build.Add("/p:Configuration=" + parts[0]);
				if (parts.Length > 1)
				{
					build.Add("/p:Platform=" + parts[1]);
				}
			}

			ProcessStartInfo start = new ProcessStartInfo(Path.Combine(Program.RuntimeFolder, "xbuild.exe"), Program.Quote(build));
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.RedirectStandardError = true;
			using (StreamWriter logWriter = log != null ? new StreamWriter(log, true) : null)
			using (Process process = Process.Start(start))
			{
				DataReceivedEventHandler write = (sender, e) =>
				{
					if (e.Data == null) return;
					lock (start)
					{
						Console.WriteLine(e.Data);
						if (logWriter != null) logWriter.WriteLine(e.Data);
					}
				};
				process.OutputDataReceived += write;
				process.ErrorDataReceived += write;
				process.BeginOutputReadLine();
				process.BeginErrorReadLine();
				process.WaitForExit();
				string summary = process.ExitCode == 0 ? "========== " + action + ": 1 succeeded, 0 failed ==========" : "========== " + action + ": 0 succeeded, 1 failed ==========";
				Console.WriteLine(summary);
				if (logWriter != null) logWriter.WriteLine(summary);
				return process.ExitCode == 0 ? 0 : 1;
			}
		}

		private static int Fail(string message)
		{
			Console.Error.WriteLine(message);
			return 1;
		}
	}
}
