using System.IO;
using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Runs a command line through the command interpreter of the system (cmd.exe on Windows,
	/// /bin/sh elsewhere); its output goes to the log and its exit code decides the result, as
	/// for RunExternalProgram.
	/// </summary>
	public sealed class RunDOSCommand : RunExternalProgramAction
	{
		/// <summary>
		/// The command line; may hold variables.
		/// </summary>
		internal string Command;

		public RunDOSCommand()
		{
		}

		internal override string GetDisplayName()
		{
			return "RunDOSCommand";
		}

		internal override string GetDescription()
		{
			return Command;
		}

		internal override void Prepare()
		{
			string command = RunningBuild.ExpandVariables(Command);
			if (CommonHelpers.IsNullOrEmpty(command))
				return;
			if (Path.DirectorySeparatorChar == '\\')
			{
				ExePath = "cmd.exe";
				LogBuilder.Append("/C " + command);
			}
			else
			{
				ExePath = "/bin/sh";
				LogBuilder.Append("-c '" + command.Replace("'", "'\\''") + "'");
			}
		}

		internal override bool RunProgram()
		{
			if (LogBuilder.Length == 0)
				return Error(InvalidDesignMessage + "the command is empty.");
			return base.RunProgram();
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, Command, "Command");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			Command = CommonHelpers.GetAttribute(node, Command, "Command");
		}

		internal override void CopyFrom(Action source)
		{
			base.CopyFrom(source);
			Command = (source as RunDOSCommand).Command;
		}
	}
}
