// Stand-in for Microsoft HTML Help Workshop's hhc.exe: compiles the help project (.hhp) it is given into the
// compiled file that the project's [OPTIONS] "Compiled file=" names (default: the project's name with .chm),
// holding the project's [FILES] (here as a zip archive). Like hhc, it exits with 1 when it succeeded and with 0
// when it failed.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class HtmlHelpCompiler
	{
		internal static int Run(string[] args)
		{
			Console.WriteLine("Microsoft HTML Help Compiler (WelleNor stand-in)");
			if (args.Length != 1)
			{
				Console.WriteLine("Usage: hhc <filename>");
				Console.WriteLine("  where <filename> = an HTML Help project file");
				return 0;
			}
			string project = Program.LocalPath(args[0]);
			if (!File.Exists(project))
			{
				Console.WriteLine("HHC5010: Error: Cannot open \"" + args[0] + "\". Compilation stopped.");
				return 0;
			}

			string folder = Path.GetDirectoryName(Path.GetFullPath(project));
			string compiledFile = Path.GetFileNameWithoutExtension(project) + ".chm";
			List<string> files = new List<string>();
			string section = "";
			foreach (string raw in File.ReadAllLines(project))
			{
				string line = raw.Trim();
				if (line.Length == 0 || line.StartsWith(";"))
				{
					continue;
				}
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					section = line.Substring(1, line.Length - 2).ToUpperInvariant();
					continue;
				}
				if (section == "OPTIONS" && line.StartsWith("Compiled file=", StringComparison.OrdinalIgnoreCase))
				{
					compiledFile = line.Substring("Compiled file=".Length).Trim();
				}
				else if (section == "FILES")
				{
					files.Add(line);
				}
			}

			string output = Path.Combine(folder, Program.LocalPath(compiledFile));
			Console.WriteLine("Compiling " + output);
			foreach (string file in files)
			{
				if (!File.Exists(Path.Combine(folder, Program.LocalPath(file))))
				{
					Console.WriteLine("HHC5003: Error: Compilation failed while compiling " + file + ".");
					return 0;
				}
			}
			if (File.Exists(output))
			{
				File.Delete(output);
			}
			using (ZipArchive archive = ZipFile.Open(output, ZipArchiveMode.Create))
			{
				foreach (string file in files)
				{
					Console.WriteLine(file);
					archive.CreateEntryFromFile(Path.Combine(folder, Program.LocalPath(file)), file.Replace('\\', '/'));
				}
			}
			Console.WriteLine("Compile time: 0 minutes, 0 seconds");
			Console.WriteLine(files.Count + " Topics");
			Console.WriteLine("Created " + output + ", " + new FileInfo(output).Length + " bytes");
			return 1;
		}
	}
}
