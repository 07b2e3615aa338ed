/*
 * Passes a path through CommonHelpers.EnsureNoTrailingBackslash during a build step. Execute
 * expands variables in InputText, logs that text, stores the helper's result in OutputString and
 * logs it again.
 */
using System;
using System.Linq;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	public sealed class PathEnsureNoTrailingBackslash : PathAction
	{
		public PathEnsureNoTrailingBackslash()
		{
		}

		internal override string GetDisplayName()
		{
			return StringTable.ReadString(122855);
		}

		internal override string GetDescription()
		{
			return CommonHelpers.Format(StringTable.ReadString(122922), new object[] { InputText });
		}

		internal override bool Execute()
		{
			string expandedInput = RunningBuild.ExpandVariables(InputText);

			Log(String.Concat(StringTable.ReadString(121568), Environment.NewLine, expandedInput));

			// Set first so that OutputString still holds the expanded input if the helper call
			// throws.
			OutputString = expandedInput;

			if (expandedInput == null)
				expandedInput = "";

			OutputString = CommonHelpers.EnsureNoTrailingBackslash(expandedInput);

			Log(String.Concat(StringTable.ReadString(121927), Environment.NewLine, OutputString));

			return true;
		}
	}
}
