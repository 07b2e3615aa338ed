using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Holds when the variable with the given name has no value: it is not defined, or its value
	/// is null.
	/// </summary>
	public sealed class IsVariableNull : ConditionAction
	{
		internal string Variable_ID;

		public IsVariableNull()
		{
		}

		internal override string GetCategory()
		{
			return "Variables";
		}

		internal override string GetDisplayName()
		{
			return "Is Variable Null";
		}

		internal override string GetDescription()
		{
			return string.Format("%{0}% is null", Variable_ID);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new IsVariableNullSettingsPanel());
		}

		internal override bool Execute()
		{
			if (CommonHelpers.IsNullOrEmpty(Variable_ID))
				return Error(InvalidDesignMessage + "no variable name is given.");
			return RunningBuild[Variable_ID] == null;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, Variable_ID, "VariableName");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			Variable_ID = CommonHelpers.GetAttribute(node, Variable_ID, "VariableName");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			Variable_ID = ((IsVariableNull)action).Variable_ID;
		}
	}
}
