using System;
using System.Collections.Generic;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// An action that runs its children once for each item it iterates over.
	/// </summary>
	public partial class IteratorAction : ActionWithChildren
	{
		public IteratorAction()
		{
		}

		/// <summary>
		/// Adds the page shared by all iterators after the base's pages.
		/// </summary>
		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new IteratorActionSettingsUI());
		}
	}
}
