using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Runs its children again and again while its conditions hold (all of them or any one, as
	/// the condition list says); the conditions are tested before each pass.
	/// </summary>
	public sealed class WhileLoop : IteratorAction
	{
		private ConditionActionList _conditions;

		public WhileLoop()
		{
		}

		/// <summary>
		/// Created on first use.
		/// </summary>
		internal ConditionActionList Conditions
		{
			get
			{
				if (_conditions == null)
					_conditions = new ConditionActionList(this);
				return _conditions;
			}
		}

		internal override string GetCategory()
		{
			return "Flow Control";
		}

		internal override string GetDisplayName()
		{
			return "While Loop";
		}

		internal override string GetDescription()
		{
			return "while " + Conditions.GetConditionsText();
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new WhileLoopConditionsPage());
		}

		/// <summary>
		/// The number of passes is not known before the loop ends. A list with no condition is an
		/// error of the settings (ConditionActionList says so).
		/// </summary>
		internal override bool Execute()
		{
			m_iterationCount = 0;
			try
			{
				while (Conditions.EvaluateConditions())
					ExecuteChildren(false);
			}
			finally
			{
				EndIteration();
			}
			return true;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.WriteObject(node, Conditions, "Conditions");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			CommonHelpers.ReadObject(node, Conditions, "Conditions");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			Conditions.CopyFrom(((WhileLoop)action).Conditions, true);
		}
	}
}
