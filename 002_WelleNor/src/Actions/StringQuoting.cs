using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Puts the text in single or double quotes, optionally without its line breaks; the result
	/// is OutputString.
	/// </summary>
	public sealed class StringQuoting : StringAction
	{
		/// <summary>
		/// The quote put around the text.
		/// </summary>
		internal StringQuotingType QuotingType = StringQuotingType.Double;

		/// <summary>
		/// The line breaks of the text are removed before it is quoted.
		/// </summary>
		internal bool RemoveLineBreaks;

		public StringQuoting()
		{
		}

		internal override string GetDisplayName()
		{
			return "StringQuoting";
		}

		internal override string GetDescription()
		{
			return string.Format("Quote '{0}' ({1})", InputText, QuotingType);
		}

		internal override bool Execute()
		{
			string expandedInput = RunningBuild.ExpandVariables(InputText);
			Log(string.Format("Value: {0}", expandedInput));
			string text = expandedInput ?? "";
			if (RemoveLineBreaks)
				text = text.Replace("\r", "").Replace("\n", "");
			OutputString = QuotingType == StringQuotingType.Single ? text.AddSingleQuotes() : text.AddDoubleQuotes();
			Log(string.Format("Result: {0}", OutputString));
			return true;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new StringQuotingSettingsPanel());
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, QuotingType, "QuotingType");
			CommonHelpers.SetAttribute(node, RemoveLineBreaks, "RemoveLineBreaks");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			QuotingType = CommonHelpers.GetAttribute(node, QuotingType, "QuotingType");
			RemoveLineBreaks = CommonHelpers.GetAttribute(node, RemoveLineBreaks, "RemoveLineBreaks");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			StringQuoting source = (StringQuoting)action;
			QuotingType = source.QuotingType;
			RemoveLineBreaks = source.RemoveLineBreaks;
		}
	}
}
