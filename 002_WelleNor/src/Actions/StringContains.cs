using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Condition that is met when the text contains the search text: as it is (Normal), as a
	/// pattern with * and ? (WildCard) or as a regular expression (Regex).
	/// </summary>
	public class StringContains : ConditionAction
	{
		/// <summary>
		/// The text that is searched.
		/// </summary>
		internal string matchText;

		/// <summary>
		/// The text, pattern or expression searched for.
		/// </summary>
		internal string searchText;

		/// <summary>
		/// Case counts in the Normal and WildCard modes.
		/// </summary>
		internal bool caseSensitive;

		/// <summary>
		/// The options of the expression in the Regex mode.
		/// </summary>
		internal RegexOptions regexOptions;

		internal StringMatchMode matchMode;

		public StringContains()
		{
		}

		internal override string GetDisplayName()
		{
			return "StringContains";
		}

		internal override string GetDescription()
		{
			return string.Format("'{0}' contains '{1}'", matchText, searchText);
		}

		internal override Image GetIcon()
		{
			return Properties.Resources.Search;
		}

		internal override bool Execute()
		{
			string text = RunningBuild.ExpandVariables(matchText) ?? "";
			string search = RunningBuild.ExpandVariables(searchText);
			if (CommonHelpers.IsNullOrEmpty(search))
				return Error("No search text is set.");
			bool result = Matches(text, search);
			Log(string.Format("'{0}' {1} '{2}' ({3}): {4}", text, GetDisplayName(), search, matchMode, result));
			return result;
		}

		/// <summary>
		/// True when the text contains the search text in the chosen mode.
		/// </summary>
		internal virtual bool Matches(string text, string search)
		{
			if (matchMode == StringMatchMode.Regex)
				return Regex.IsMatch(text, search, regexOptions);
			return CommonHelpers.MatchesPattern(text, search, matchMode, caseSensitive);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new StringContainsSettingsUI());
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, matchText, "Text");
			CommonHelpers.SetAttribute(node, searchText, "Search");
			CommonHelpers.SetAttribute(node, caseSensitive, "CaseSensitive");
			CommonHelpers.SetAttribute(node, regexOptions, "RegexOptions");
			CommonHelpers.SetAttribute(node, matchMode, "MatchMode");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			matchText = CommonHelpers.GetAttribute(node, matchText, "Text");
			searchText = CommonHelpers.GetAttribute(node, searchText, "Search");
			caseSensitive = CommonHelpers.GetAttribute(node, caseSensitive, "CaseSensitive");
			regexOptions = CommonHelpers.GetAttribute(node, regexOptions, "RegexOptions");
			matchMode = CommonHelpers.GetAttribute(node, matchMode, "MatchMode");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			StringContains source = (StringContains)action;
			matchText = source.matchText;
			searchText = source.searchText;
			caseSensitive = source.caseSensitive;
			regexOptions = source.regexOptions;
			matchMode = source.matchMode;
		}
	}
}
