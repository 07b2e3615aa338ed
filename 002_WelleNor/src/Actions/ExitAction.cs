using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// An action that leaves the running list or build with a chosen result.
	/// </summary>
	public partial class ExitAction : Action
	{
		/// <summary>
		/// The result the exit reports.
		/// </summary>
		internal ActionResult ExitCode = ActionResult.Success;

		public ExitAction()
		{
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new ExitActionSettingsPanel());
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute<ActionResult>(node, ExitCode, "ExitCode");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			ExitCode = CommonHelpers.GetAttribute<ActionResult>(node, ExitCode, "ExitCode");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			ExitCode = ((ExitAction)action).ExitCode;
		}
	}
}
