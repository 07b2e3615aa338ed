// Stand-in for the UPX executable packer (upx.exe):
//   upx [-1..-9|--best] [--brute|--ultra-brute] [-v|-q|-qq|-qqq] [--compress-icons=0..3] [-o FILE] file...
// packs each Windows executable (it must start with "MZ") in place or, with -o, into FILE: the packed file keeps
// the "MZ" mark, then "UPX!", the level and the deflated original. A file already packed is left alone.
// Exit codes are UPX's: 0 done, 1 error, 2 warning (a file was already packed).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class Upx
	{
		internal static int Run(string[] args)
		{
			int level = 7;
			bool quiet = false;
			string output = null;
			List<string> files = new List<string>();
			for (int i = 0; i < args.Length; i++)
			{
				string arg = args[i];
				if (arg.Length == 2 && arg[0] == '-' && char.IsDigit(arg[1]) && arg[1] != '0')
					level = arg[1] - '0';
				else if (arg == "--best")
					level = 10;
				else if (arg == "--brute" || arg == "--ultra-brute" || arg == "-v")
					continue;
				else if (arg == "-q" || arg == "-qq" || arg == "-qqq")
					quiet = true;
				else if (arg.StartsWith("--compress-icons="))
				{
					int mode;
					if (!int.TryParse(arg.Substring("--compress-icons=".Length), out mode) || mode < 0 || mode > 3)
						return Error("invalid argument: " + arg);
				}
				else if (arg == "-o")
				{
					if (++i >= args.Length) return Error("option '-o' requires an argument");
					output = Program.LocalPath(args[i]);
				}
				else if (arg.StartsWith("-o") && arg.Length > 2)
					output = Program.LocalPath(arg.Substring(2));
				else if (arg.StartsWith("-"))
					return Error("unknown option: " + arg);
				else if (arg.Length > 0)
					files.Add(Program.LocalPath(arg));
			}
			if (files.Count == 0)
				return Error("no input files");
			if (output != null && files.Count > 1)
				return Error("option '-o' is only valid with one file");

			if (!quiet)
			{
				Console.WriteLine("                       Ultimate Packer for eXecutables (WelleNor stand-in)");
				Console.WriteLine("        File size         Ratio      Format      Name");
				Console.WriteLine("   --------------------   ------   -----------   -----------");
			}
			int result = 0;
			foreach (string file in files)
			{
				if (!File.Exists(file))
				{
					Console.Error.WriteLine("upx: " + file + ": FileNotFoundException: file not found");
					return 1;
				}
				byte[] data = File.ReadAllBytes(file);
				if (data.Length < 2 || data[0] != 'M' || data[1] != 'Z')
				{
					Console.Error.WriteLine("upx: " + file + ": NotCompressibleException");
					return 1;
				}
				if (data.Length >= 6 && data[2] == 'U' && data[3] == 'P' && data[4] == 'X' && data[5] == '!')
				{
					Console.Error.WriteLine("upx: " + file + ": AlreadyPackedException: already packed by UPX");
					result = 2;
					continue;
				}
				MemoryStream packed = new MemoryStream();
				packed.Write(new byte[] { (byte)'M', (byte)'Z', (byte)'U', (byte)'P', (byte)'X', (byte)'!', (byte)level }, 0, 7);
				using (DeflateStream deflate = new DeflateStream(packed, level >= 7 ? CompressionLevel.Optimal : CompressionLevel.Fastest, true))
				{
					deflate.Write(data, 0, data.Length);
				}
				string target = output ?? file;
				File.WriteAllBytes(target, packed.ToArray());
				if (!quiet)
				{
					Console.WriteLine(string.Format("   {0,8} ->{1,8}   {2,6:0.00}%    win32/pe     {3}", data.Length, packed.Length, 100.0 * packed.Length / data.Length, Path.GetFileName(target)));
				}
			}
			if (!quiet)
			{
				Console.WriteLine();
				Console.WriteLine("Packed " + files.Count + " file" + (files.Count == 1 ? "." : "s."));
			}
			return result;
		}

		private static int Error(string message)
		{
			Console.Error.WriteLine("upx: " + message);
			return 1;
		}
	}
}
