/*
 * Takes the root of a path with Path.GetPathRoot during a build step. The expanded InputText and
 * the root are both logged, and the root is stored in OutputString.
 */
using System;
using System.Linq;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.IO;

namespace WelleNor.Actions
{
	public sealed class PathGetPathRoot : PathAction
	{
		public PathGetPathRoot()
		{
		}

		internal override string GetDisplayName()
		{
			return StringTable.ReadString(122480);
		}

		internal override string GetDescription()
		{
			return CommonHelpers.Format(StringTable.ReadString(122507), new object[] { InputText });
		}

		internal override bool Execute()
		{
			string expandedInput = RunningBuild.ExpandVariables(InputText);

			Log(String.Concat(StringTable.ReadString(121568), Environment.NewLine, expandedInput));

			OutputString = expandedInput;

			if (expandedInput == null)
				expandedInput = "";

			// C:\tools\bin gives C:\, while a relative path such as bin\x gives an empty string.
			OutputString = Path.GetPathRoot(expandedInput);

			Log(String.Concat(StringTable.ReadString(122552), Environment.NewLine, OutputString));

			return true;
		}
		
	}
}
