using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Changes the text to upper or lower case; the result is OutputString.
	/// </summary>
	public sealed class StringCasing : StringAction
	{
		/// <summary>
		/// The case the text is changed to.
		/// </summary>
		internal StringCase ChangeToSelectedCase = StringCase.UpperCase;

		public StringCasing()
		{
		}

		internal override string GetDisplayName()
		{
			return "StringCasing";
		}

		internal override string GetDescription()
		{
			return string.Format("Change '{0}' to {1}", InputText, ChangeToSelectedCase);
		}

		internal override bool Execute()
		{
			string expandedInput = RunningBuild.ExpandVariables(InputText);
			Log(string.Format("Value: {0}", expandedInput));
			string text = expandedInput ?? "";
			OutputString = ChangeToSelectedCase == StringCase.LowerCase ? text.ToLower() : text.ToUpper();
			Log(string.Format("Result: {0}", OutputString));
			return true;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new StringCasingActionPanel());
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, ChangeToSelectedCase, "ChangeTo");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			ChangeToSelectedCase = CommonHelpers.GetAttribute(node, ChangeToSelectedCase, "ChangeTo");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			ChangeToSelectedCase = ((StringCasing)action).ChangeToSelectedCase;
		}
	}
}
