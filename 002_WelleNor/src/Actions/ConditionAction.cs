using System;
using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// An action that tests something and is held in the condition list of an IfThen or a Wait.
	/// </summary>
	public partial class ConditionAction : Action
	{
		/// <summary>
		/// The condition's result is inverted; set on the page shared by all conditions.
		/// </summary>
		internal bool Expression;

		public ConditionAction()
		{
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, Expression, "Invert");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			Expression = CommonHelpers.GetAttribute(node, Expression, "Invert");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			Expression = ((ConditionAction)action).Expression;
		}
	}
}
