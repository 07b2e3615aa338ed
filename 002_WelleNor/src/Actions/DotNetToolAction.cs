using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// A step that runs one of the .NET Framework SDK tools; each kind looks its tool up for
	/// FrameworkVersion before it builds the command line.
	/// </summary>
	public class DotNetToolAction : RunExternalProgramAction
	{
		/// <summary>
		/// File names of the SDK tools: the strong-name tool, the GAC tool and the assembly
		/// registration tool.
		/// </summary>
		internal const string ToolName = "sn.exe";
		internal const string GacUtilFilename = "gacutil.exe";
		internal const string SdkVersion = "regasm.exe";

		/// <summary>
		/// The .NET Framework version whose tools are used.
		/// </summary>
		internal DotNetVersion FrameworkVersion = DotNetVersion.DotNet40;

		public DotNetToolAction()
		{
		}
	}
}
