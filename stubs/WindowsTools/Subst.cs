// Stand-in for Windows' subst.exe (run by SubstAdd). There are no drive letters here: a substituted drive is
// a symbolic link named after the drive letter in the drive folder (Drives.Folder), pointing at the folder;
// \ in the path is taken as the separator. Messages and exit codes are subst's: 0 on success, 1 on an error.
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class Subst
	{
		internal static int Run(string[] args)
		{
			Directory.CreateDirectory(Drives.Folder);
			if (args.Length == 0)
			{
				foreach (string link in Directory.GetFileSystemEntries(Drives.Folder))
				{
					if (Directory.Exists(link))
					{
						using (Process readlink = Process.Start(new ProcessStartInfo("readlink", Program.Quote(new[] { link })) { UseShellExecute = false, RedirectStandardOutput = true }))
						{
							Console.WriteLine(Path.GetFileName(link) + ":\\: => " + readlink.StandardOutput.ReadToEnd().TrimEnd('\n'));
							readlink.WaitForExit();
						}
					}
				}
				return 0;
			}
			if (args.Length != 2)
			{
				Console.WriteLine("Incorrect number of parameters - " + string.Join(" ", args));
				return 1;
			}
			if (!Regex.IsMatch(args[0], "^[A-Za-z]:\\\\?$"))
			{
				Console.WriteLine("Invalid parameter - " + args[0]);
				return 1;
			}
			string drive = Drives.Path(args[0]);
			if (string.Equals(args[1], "/D", StringComparison.OrdinalIgnoreCase))
			{
				if (!Drives.Exists(drive) || !Directory.Exists(drive))
				{
					Console.WriteLine("Invalid parameter - " + args[0]);
					return 1;
				}
				File.Delete(drive);
				return 0;
			}
			string folder = Program.LocalPath(args[1]);
			if (!Directory.Exists(folder))
			{
				Console.WriteLine("Path not found - " + args[1]);
				return 1;
			}
			if (Drives.Exists(drive))
			{
				Console.WriteLine("Drive already SUBSTed");
				return 1;
			}
			using (Process ln = Process.Start(new ProcessStartInfo("ln", "-s " + Program.Quote(new[] { Path.GetFullPath(folder), drive })) { UseShellExecute = false }))
			{
				ln.WaitForExit();
				return ln.ExitCode == 0 ? 0 : 1;
			}
		}
	}
}
