// Stand-in for Inno Setup's command-line compiler (ISCC.exe):
//   ISCC [/DName[=Value]] [/Q] [/Qp] [/O<output folder>] [/F<output base file name>] scriptfile.iss
// reads the script: "#define Name Value" and /D defines, replacing {#Name}; [Setup] OutputDir (default "Output",
// beside the script), OutputBaseFilename (default "mysetup"); [Files] Source: "..." entries (relative to the
// script). It writes the setup program the script asks for (here a zip archive of the [Files] sources, named
// <OutputBaseFilename>.exe). Exit codes are ISCC's: 0 done, 1 bad command line, 2 compile failed.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text.RegularExpressions;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class InnoSetupCompiler
	{
		internal static int Run(string[] args)
		{
			Dictionary<string, string> defines = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			string script = null, outputFolder = null, outputName = null;
			bool quiet = false;
			foreach (string arg in args)
			{
				if (arg.Length == 0)
				{
					continue;
				}
				if (arg.Length > 1 && (arg[0] == '-' || (arg[0] == '/' && "DQOFSEJ".IndexOf(char.ToUpperInvariant(arg[1])) >= 0 && !File.Exists(Program.LocalPath(arg)))))
				{
					char option = char.ToUpperInvariant(arg.Length > 1 ? arg[1] : ' ');
					string value = arg.Substring(2);
					if (option == 'D')
					{
						int equals = value.IndexOf('=');
						defines[equals < 0 ? value : value.Substring(0, equals)] = equals < 0 ? "" : value.Substring(equals + 1);
					}
					else if (option == 'Q')
					{
						quiet = true;
					}
					else if (option == 'O')
					{
						outputFolder = Program.LocalPath(value);
					}
					else if (option == 'F')
					{
						outputName = value;
					}
					else
					{
						return Usage("Unknown option: " + arg);
					}
				}
				else if (script == null)
				{
					script = Program.LocalPath(arg);
				}
				else
				{
					return Usage("Too many script files: " + arg);
				}
			}
			if (script == null)
			{
				return Usage("No script file was given.");
			}
			if (!quiet)
			{
				Console.WriteLine("Inno Setup 6 Command-Line Compiler (WelleNor stand-in)");
			}
			if (!File.Exists(script))
			{
				Console.Error.WriteLine("Error: Script file \"" + script + "\" does not exist.");
				return 1;
			}

			string folder = Path.GetDirectoryName(Path.GetFullPath(script));
			string section = "";
			string setupOutputDir = "Output", setupBaseName = "mysetup";
			List<string> sources = new List<string>();
			int lineNumber = 0;
			foreach (string raw in File.ReadAllLines(script))
			{
				lineNumber++;
				string line = raw.Trim();
				Match define = Regex.Match(line, "^#define\\s+(\\w+)\\s*(.*)$");
				if (define.Success)
				{
					if (!defines.ContainsKey(define.Groups[1].Value))
					{
						defines[define.Groups[1].Value] = define.Groups[2].Value.Trim().Trim('"');
					}
					continue;
				}
				line = Regex.Replace(line, "\\{#(\\w+)\\}", m =>
				{
					string value;
					return defines.TryGetValue(m.Groups[1].Value, out value) ? value : m.Value;
				});
				if (line.Contains("{#"))
				{
					return CompileError(script, lineNumber, "Undeclared identifier in: " + line);
				}
				if (line.Length == 0 || line.StartsWith(";"))
				{
					continue;
				}
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					section = line.Substring(1, line.Length - 2).ToLowerInvariant();
					continue;
				}
				if (section == "setup")
				{
					int equals = line.IndexOf('=');
					if (equals < 0)
					{
						return CompileError(script, lineNumber, "Invalid directive: " + line);
					}
					string name = line.Substring(0, equals).Trim();
					string value = line.Substring(equals + 1).Trim();
					if (name.Equals("OutputDir", StringComparison.OrdinalIgnoreCase)) setupOutputDir = value;
					if (name.Equals("OutputBaseFilename", StringComparison.OrdinalIgnoreCase)) setupBaseName = value;
				}
				else if (section == "files")
				{
					Match source = Regex.Match(line, "Source:\\s*\"([^\"]*)\"", RegexOptions.IgnoreCase);
					if (!source.Success)
					{
						return CompileError(script, lineNumber, "Required parameter \"Source\" not specified.");
					}
					sources.Add(source.Groups[1].Value);
				}
			}

			string output = Path.Combine(outputFolder ?? Path.Combine(folder, Program.LocalPath(setupOutputDir)), (outputName ?? setupBaseName) + ".exe");
			foreach (string source in sources)
			{
				if (!File.Exists(Path.Combine(folder, Program.LocalPath(source))))
				{
					return CompileError(script, 0, "Source file \"" + Path.Combine(folder, Program.LocalPath(source)) + "\" does not exist.");
				}
			}
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(output)));
			if (File.Exists(output))
			{
				File.Delete(output);
			}
			using (ZipArchive archive = ZipFile.Open(output, ZipArchiveMode.Create))
			{
				foreach (string source in sources)
				{
					archive.CreateEntryFromFile(Path.Combine(folder, Program.LocalPath(source)), Path.GetFileName(Program.LocalPath(source)));
					if (!quiet) Console.WriteLine("   Compressing: " + source);
				}
			}
			if (!quiet)
			{
				Console.WriteLine();
				Console.WriteLine("Successful compile (" + output + ")");
			}
			return 0;
		}

		private static int CompileError(string script, int line, string message)
		{
			Console.Error.WriteLine("Error on line " + line + " in " + script + ": " + message);
			Console.Error.WriteLine("Compile aborted.");
			return 2;
		}

		private static int Usage(string message)
		{
			Console.Error.WriteLine(message);
			Console.Error.WriteLine("Usage: iscc [options] scriptfile.iss");
			return 1;
		}
	}
}
