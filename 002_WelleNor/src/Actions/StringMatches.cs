using System;
using System.Text.RegularExpressions;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Condition that is met when the whole text matches the search text: equal to it (Normal),
	/// the pattern with * and ? (WildCard) or the regular expression (Regex). Its settings are
	/// those of StringContains.
	/// </summary>
	public sealed class StringMatches : StringContains
	{
		public StringMatches()
		{
		}

		internal override string GetDisplayName()
		{
			return "StringMatches";
		}

		internal override string GetDescription()
		{
			return string.Format("'{0}' matches '{1}'", matchText, searchText);
		}

		/// <summary>
		/// True when the whole text matches the search text in the chosen mode.
		/// </summary>
		internal override bool Matches(string text, string search)
		{
			if (matchMode == StringMatchMode.Regex)
				return Regex.IsMatch(text, "^(?:" + search + ")$", regexOptions);
			if (matchMode == StringMatchMode.Normal)
				return string.Equals(text, search, caseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase);
			return CommonHelpers.MatchesPattern(text, search, matchMode, caseSensitive);
		}
	}
}
