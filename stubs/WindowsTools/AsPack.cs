// Stand-in for the ASPack executable packer (ASPack.exe file): packs the Windows executable it is given (it must
// start with "MZ") in place, keeping the original beside it as file.bak as ASPack does; the packed file keeps
// the "MZ" mark, then ".aspack" and the deflated original. Exit code 0 when packed, 1 when not.
using System;
using System.IO;
using System.IO.Compression;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class AsPack
	{
		internal static int Run(string[] args)
		{
			if (args.Length != 1 || args[0].Length == 0)
			{
				Console.Error.WriteLine("Usage: ASPack <file>");
				return 1;
			}
			string file = Program.LocalPath(args[0]);
			if (!File.Exists(file))
			{
				Console.Error.WriteLine("ASPack: cannot open " + file);
				return 1;
			}
			byte[] data = File.ReadAllBytes(file);
			if (data.Length < 2 || data[0] != 'M' || data[1] != 'Z')
			{
				Console.Error.WriteLine("ASPack: " + file + " is not a valid Win32 executable");
				return 1;
			}
			if (data.Length >= 9 && System.Text.Encoding.ASCII.GetString(data, 2, 7) == ".aspack")
			{
				Console.Error.WriteLine("ASPack: " + file + " is already compressed");
				return 1;
			}
			File.Copy(file, file + ".bak", true);
			MemoryStream packed = new MemoryStream();
			byte[] mark = System.Text.Encoding.ASCII.GetBytes("MZ.aspack");
			packed.Write(mark, 0, mark.Length);
			using (DeflateStream deflate = new DeflateStream(packed, CompressionLevel.Optimal, true))
			{
				deflate.Write(data, 0, data.Length);
			}
			File.WriteAllBytes(file, packed.ToArray());
			Console.WriteLine("ASPack: " + file + " compressed from " + data.Length + " to " + packed.Length + " bytes");
			return 0;
		}
	}
}
