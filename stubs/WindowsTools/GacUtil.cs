// Stand-in for the .NET Framework's gacutil.exe where Mono's own gacutil lacks a command: the download cache
// (/ldl lists it, /cdl deletes its contents; it is the folder assembly/dl3 in the user's local application data),
// and /lr, the list with the install references of each assembly: Mono's GAC keeps no install references, so it
// is Mono's list (-l) with none under any assembly. Every other command is handed on to Mono's gacutil.exe beside
// the runtime, which does the GAC work.
using System;
using System.IO;
using System.Linq;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class GacUtil
	{
		internal static string DownloadCache
		{
			get
			{
				return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "assembly"), "dl3");
			}
		}

		internal static int Run(string[] args)
		{
			string command = args.Length > 0 ? args[0].ToLowerInvariant() : "";
			if (command == "/ldl" || command == "-ldl")
			{
				string[] entries = Directory.Exists(DownloadCache) ? Directory.GetFileSystemEntries(DownloadCache) : new string[0];
				Console.WriteLine("The following assemblies are in the download cache:");
				foreach (string entry in entries.OrderBy(e => e, StringComparer.Ordinal))
				{
					Console.WriteLine("  " + Path.GetFileName(entry));
				}
				Console.WriteLine();
				Console.WriteLine("Number of items = " + entries.Length);
				return 0;
			}
			if (command == "/cdl" || command == "-cdl")
			{
				int count = 0;
				if (Directory.Exists(DownloadCache))
				{
					foreach (string file in Directory.GetFiles(DownloadCache))
					{
						File.Delete(file);
						count++;
					}
					foreach (string folder in Directory.GetDirectories(DownloadCache))
					{
						Directory.Delete(folder, true);
						count++;
					}
				}
				Console.WriteLine("Download cache deleted (" + count + " items).");
				return 0;
			}
			if (command == "/lr" || command == "-lr")
			{
				args = new[] { "-l" }.Concat(args.Skip(1)).ToArray();
			}
			return Program.HandOn(Path.Combine(Program.RuntimeFolder, "gacutil.exe"), args);
		}
	}
}
