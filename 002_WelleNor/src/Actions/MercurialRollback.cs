using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Rolls back the last transaction of a Mercurial repository: hg rollback.
	/// </summary>
	public sealed class MercurialRollback : MercurialAction
	{
		/// <summary>
		/// Rolls back even where hg's safety checks would refuse (--force).
		/// </summary>
		internal bool Clean;

		/// <summary>
		/// Only shows what would be rolled back (--dry-run).
		/// </summary>
		internal bool DryRun;

		public MercurialRollback()
		{
		}

		internal override string GetDisplayName()
		{
			return "Mercurial Rollback";
		}

		internal override string GetDescription()
		{
			return string.Format("{0} {1}", GetDisplayName(), Repository);
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			MercurialRollback source = (MercurialRollback)action;
			Clean = source.Clean;
			DryRun = source.DryRun;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, Clean, "Clean");
			CommonHelpers.SetAttribute(node, DryRun, "DryRun");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			Clean = CommonHelpers.GetAttribute(node, Clean, "Clean");
			DryRun = CommonHelpers.GetAttribute(node, DryRun, "DryRun");
		}

		internal override void Prepare()
		{
			base.Prepare();
			ExpandAll();
			ExpandValue("rollback");
			AppendLog("--force", Clean);
			AppendLog("--dry-run", DryRun);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
		{
			base.AddSettingsPages(pages, ref index);
			pages.Add(new MercurialRollbackSettingsControl());
		}
	}
}
