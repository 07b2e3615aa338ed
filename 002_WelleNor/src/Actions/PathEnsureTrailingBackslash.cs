/*
 * Passes a path through CommonHelpers.EnsureTrailingBackslash during a build step. Execute expands
 * variables in InputText, logs them, stores the helper's result in OutputString and logs that too.
 */
using System;
using System.Linq;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	public sealed class PathEnsureTrailingBackslash : PathAction
	{
		public PathEnsureTrailingBackslash()
		{
		}

		internal override string GetDisplayName()
		{
			return StringTable.ReadString(122715);
		}

		internal override string GetDescription()
		{
			return CommonHelpers.Format(StringTable.ReadString(122776), new object[] { InputText });
		}

		internal override bool Execute()
		{
			string expandedInput = RunningBuild.ExpandVariables(InputText);

			Log(String.Concat(StringTable.ReadString(121568), Environment.NewLine, expandedInput));

			OutputString = expandedInput;

			// A null expansion becomes an empty string, so the helper is never handed null.
			if (expandedInput == null)
				expandedInput = "";

			OutputString = CommonHelpers.EnsureTrailingBackslash(expandedInput);

			Log(String.Concat(StringTable.ReadString(121927), Environment.NewLine, OutputString));

			return true;
		}
	}
}
