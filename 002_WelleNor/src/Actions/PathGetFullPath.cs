/*
 * Turns a possibly relative path into an absolute one with Path.GetFullPath, after expanding build
 * variables in InputText. Input and result are both logged, and the result lands in OutputString.
 */
using System;
using System.Linq;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.IO;

namespace WelleNor.Actions
{
	public sealed class PathGetFullPath : PathAction
	{
		public PathGetFullPath()
		{
		}

		internal override string GetDisplayName()
		{
			return StringTable.ReadString(122385);
		}

		internal override string GetDescription()
		{
			return CommonHelpers.Format(StringTable.ReadString(122412), new object[] { InputText });
		}

		internal override bool Execute()
		{
			string expandedInput = RunningBuild.ExpandVariables(InputText);

			Log(String.Concat(StringTable.ReadString(121568), Environment.NewLine, expandedInput));

			OutputString = expandedInput;

			if (expandedInput == null)
				expandedInput = "";

			// Relative input is resolved against the process's current directory and . or ..
			// segments are collapsed, so ..\lib run from C:\src\app gives C:\src\lib.
			OutputString = Path.GetFullPath(expandedInput);

			Log(String.Concat(StringTable.ReadString(122457), Environment.NewLine, OutputString));

			return true;
		}
		
	}
}
