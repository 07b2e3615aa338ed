/*
 * Produces a random file name with Path.GetRandomFileName, which creates no file on disk. The name
 * is stored in OutputString and logged, and no input is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.IO;

namespace WelleNor.Actions
{
	public sealed class PathGetRandomFileName : PathAction
	{
		public PathGetRandomFileName()
		{
		}

		internal override string GetDisplayName()
		{
			return StringTable.ReadString(122575);
		}

		internal override bool Execute()
		{
			OutputString = Path.GetRandomFileName();

			Log(String.Concat(StringTable.ReadString(122614), Environment.NewLine, OutputString));

			return true;
		}

		internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> pages, ref int index)
		{
			base.AddSettingsPages(pages, ref index);

			// The last entry the base call leaves in the list is dropped, as this action takes no
			// input text.
			pages.RemoveAt(pages.Count - 1);
		}
	}
}
