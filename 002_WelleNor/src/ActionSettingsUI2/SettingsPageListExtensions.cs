namespace WelleNor.ActionSettingsUI2
{
	using System.Collections.Generic;
	using WelleNor.ActionSettingsUI;

	/// <summary>
	/// Page-list operations that actions use in AddSettingsPages.
	/// </summary>
	internal static class SettingsPageListExtensions
	{
		/// <summary>
		/// Puts page in place of the first page of the same type, or adds it at the end when
		/// there is none.
		/// </summary>
		internal static void AddOrReplace(this List<IActionSettingsPage> pages, IActionSettingsPage page)
		{
			int index = pages.FindIndex(p => p.GetType() == page.GetType());
			if (index < 0)
				pages.Add(page);
			else
				pages[index] = page;
		}

		/// <summary>
		/// Places page right after the first page of type TPage, so that the two are shown
		/// together; with no such page it is added at the end.
		/// </summary>
		internal static void InsertToPage<TPage>(this List<IActionSettingsPage> pages, IActionSettingsPage page)
			where TPage : IActionSettingsPage
		{
			int index = pages.FindIndex(p => p is TPage);
			if (index < 0)
				pages.Add(page);
			else
				pages.Insert(index + 1, page);
		}
	}
}
