using System;
using System.Linq;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.IO;

namespace WelleNor.Actions
{
	/// <summary>
	/// Build step that resolves the expanded input to an absolute path.
	/// </summary>
	public sealed class PathGetFullPath : PathAction
	{
		public PathGetFullPath()
		{
		}

		internal override string GetTitle()
		{
			return StringTable.ReadString(122385);
		}

		internal override string GetDescription()
		{
			return CommonHelpers.Format(StringTable.ReadString(122412), new object[] { InputText });
		}

		internal override bool Run()
		{
			InputText = Context.Expand(InputText);

			Log(String.Concat(StringTable.ReadString(121568), Environment.NewLine, InputText));

			Output = InputText;

			if (InputText == null)
				InputText = "";

			// Relative input is resolved against the process's current directory; an empty string
			// throws ArgumentException here.
			Output = Path.GetFullPath(InputText);

			Log(String.Concat(StringTable.ReadString(122457), Environment.NewLine, Output));

			return true;
		}
		
	}
}
