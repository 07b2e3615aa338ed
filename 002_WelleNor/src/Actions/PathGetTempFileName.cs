/*
 * Creates a uniquely named, zero-byte file in the user's temp folder with Path.GetTempFileName.
 * Its full path is stored in OutputString and logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.IO;

namespace WelleNor.Actions
{
	public sealed class PathGetTempFileName : PathAction
	{
		public PathGetTempFileName()
		{
		}

		internal override string GetDisplayName()
		{
			return StringTable.ReadString(122649);
		}
		
		internal override bool Execute()
		{
			OutputString = Path.GetTempFileName();

			Log(String.Concat(StringTable.ReadString(122684), Environment.NewLine, OutputString));

			return true;
		}

		internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> pages, ref int index)
		{
			base.AddSettingsPages(pages, ref index);

			// The final page from the base list is dropped, since Execute uses no input text.
			pages.RemoveAt(pages.Count - 1);
		}
	}
}
