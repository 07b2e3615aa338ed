/*
 * Extracts the extension of a path with Path.GetExtension during a build step, logging the
 * variable-expanded input and the result, which goes to OutputString.
 */
using System;
using System.Linq;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.IO;

namespace WelleNor.Actions
{
	public sealed class PathGetExtension : PathAction
	{
		public PathGetExtension()
		{
		}

		internal override string GetDisplayName()
		{
			return StringTable.ReadString(122270);
		}

		internal override string GetDescription()
		{
			return CommonHelpers.Format(StringTable.ReadString(122307), new object[] { InputText });
		}

		internal override bool Execute()
		{
			string expandedInput = RunningBuild.ExpandVariables(InputText);

			Log(String.Concat(StringTable.ReadString(121568), Environment.NewLine, expandedInput));

			OutputString = expandedInput;

			if (expandedInput == null)
				expandedInput = "";

			// The result keeps the dot: report.tar.gz gives .gz, and a name with no extension
			// gives an empty string.
			OutputString = Path.GetExtension(expandedInput);

			Log(String.Concat(StringTable.ReadString(122362), Environment.NewLine, OutputString));

			return true;
		}

	}
}
