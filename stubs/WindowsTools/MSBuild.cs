// Stand-in for the .NET Framework's MSBuild.exe: hands the same command line on to Mono's build engine,
// xbuild.exe beside the runtime, which reads MSBuild's options and project files.
using System.IO;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class MSBuild
	{
		internal static int Run(string[] args)
		{
			return Program.HandOn(Path.Combine(Program.RuntimeFolder, "xbuild.exe"), args);
		}
	}
}
