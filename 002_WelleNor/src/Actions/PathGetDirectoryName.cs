/*
 * Reduces a path to its directory part with Path.GetDirectoryName during a build step. Execute
 * expands variables in InputText, logs the expanded text, stores the result in OutputString and
 * logs it.
 */
using System;
using System.Linq;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.IO;

namespace WelleNor.Actions
{
	public sealed class PathGetDirectoryName : PathAction
	{
		public PathGetDirectoryName()
		{
		}

		internal override string GetDisplayName()
		{
			return StringTable.ReadString(122155);
		}

		internal override string GetDescription()
		{
			return CommonHelpers.Format(StringTable.ReadString(122192), new object[] { InputText });
		}

		internal override bool Execute()
		{
			string expandedInput = RunningBuild.ExpandVariables(InputText);

			Log(String.Concat(StringTable.ReadString(121568), Environment.NewLine, expandedInput));

			OutputString = expandedInput;

			// Empty becomes null before the call; Path.GetDirectoryName throws on an empty string
			// and gives null for null.
			if (expandedInput == "")
				expandedInput = null;
			// For example C:\Build\out\app.exe gives C:\Build\out, while a bare root such as C:\
			// gives null, so OutputString can end up null.
			OutputString = Path.GetDirectoryName(expandedInput);

			Log(String.Concat(StringTable.ReadString(122247), Environment.NewLine, OutputString));

			return true;
		}
	}
}
