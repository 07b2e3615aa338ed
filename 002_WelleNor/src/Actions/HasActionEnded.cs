using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Holds when the action of the list with the given name (xml) has finished running in this
	/// build, whatever its result.
	/// </summary>
	public sealed class HasActionEnded : ConditionAction
	{
		/// <summary>
		/// The Name of the action tested.
		/// </summary>
		internal string xml;

		public HasActionEnded()
		{
		}

		/// <summary>
		/// The list whose actions can be tested: the one that holds this condition.
		/// </summary>
		internal ProjectActionList owner
		{
			get { return ParentCollection; }
		}

		internal override string GetCategory()
		{
			return "Flow Control";
		}

		internal override string GetDisplayName()
		{
			return "Has Action Ended";
		}

		internal override string GetDescription()
		{
			return string.Format("\"{0}\" has ended", xml);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new ActionSettingsPage());
		}

		internal override bool Execute()
		{
			if (CommonHelpers.IsNullOrEmpty(xml))
				return Error(InvalidDesignMessage + "no action is chosen.");
			if (owner != null)
			{
				foreach (Action action in owner.EnumerateAllActions())
				{
					if (action.Name == xml)
						return IsCompleted(action.Result);
				}
			}
			return Error(InvalidDesignMessage + string.Format("the list has no action named \"{0}\".", xml));
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, xml, "Action");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			xml = CommonHelpers.GetAttribute(node, xml, "Action");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			xml = ((HasActionEnded)action).xml;
		}
	}
}
