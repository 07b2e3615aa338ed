// Stand-in for Windows' net.exe, of which only "net use" is run (by MapNetworkDrive). There are no network
// drives here: a mapping is kept as a file named after the drive letter, holding the share, in the drive
// folder (Drives.Folder). Messages and exit codes are net's: 0 on success, 2 on an error, 1 on a syntax error.
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class NetUse
	{
		internal static int Run(string[] args)
		{
			if (args.Length == 0 || !string.Equals(args[0], "use", StringComparison.OrdinalIgnoreCase))
			{
				return Syntax();
			}
			Directory.CreateDirectory(Drives.Folder);
			if (args.Length == 1)
			{
				foreach (string file in Directory.GetFiles(Drives.Folder))
				{
					Console.WriteLine("OK           " + Path.GetFileName(file) + ":        " + File.ReadAllText(file).TrimEnd('\n'));
				}
				Console.WriteLine("The command completed successfully.");
				return 0;
			}
			if (!Regex.IsMatch(args[1], "^[A-Za-z]:$"))
			{
				return Error(67, "The network name cannot be found.");
			}
			string drive = Drives.Path(args[1]);
			string share = null;
			bool delete = false;
			for (int i = 2; i < args.Length; i++)
			{
				string arg = args[i];
				if (Regex.IsMatch(arg, "^/(DELETE|D)$", RegexOptions.IgnoreCase))
				{
					delete = true;
				}
				else if (Regex.IsMatch(arg, "^/(USER:.*|PERSISTENT:(YES|NO)|Y)$", RegexOptions.IgnoreCase))
				{
				}
				else if (arg.StartsWith("/"))
				{
					return Syntax();
				}
				else if (share == null)
				{
					share = arg;
				}
			}
			if (delete)
			{
				if (!Drives.Exists(drive))
				{
					Console.WriteLine("The network connection could not be found.");
					return 2;
				}
				File.Delete(drive);
				Console.WriteLine(args[1].ToUpperInvariant() + " was deleted successfully.");
				return 0;
			}
			if (share == null || !share.StartsWith("\\\\"))
			{
				return Error(67, "The network name cannot be found.");
			}
			if (Drives.Exists(drive))
			{
				return Error(85, "The local device name is already in use.");
			}
			File.WriteAllText(drive, share + "\n");
			Console.WriteLine("The command completed successfully.");
			return 0;
		}

		private static int Error(int number, string message)
		{
			Console.WriteLine("System error " + number + " has occurred.");
			Console.WriteLine();
			Console.WriteLine(message);
			return 2;
		}

		private static int Syntax()
		{
			Console.WriteLine("The syntax of this command is:");
			Console.WriteLine();
			Console.WriteLine("NET USE [devicename:] [\\\\computername\\sharename] [password] [/USER:username] [/PERSISTENT:{YES | NO}] [/DELETE]");
			return 1;
		}
	}
}
