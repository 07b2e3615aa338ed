/*
 * Holds the settings of a Mercurial update step: a revision, a target path, and the Clean and
 * Merge switches. Its copy, XML load and save, pre-run logging and editor page overrides each call
 * their base version before handling these four fields.
 */
namespace WelleNor.Actions
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;

	using WelleNor.ActionSettingsUI2;

	#endregion

	#region Action: MercurialUpdate
	/// <summary>
	/// Contains the information about Mercurial repository update action.
	/// </summary>
	public sealed class MercurialUpdate : MercurialAction
	{
		#region Public Properties

		/// <summary>
		/// Revision and TargetPath are logged through AppendExpanded, while Clean and Merge go
		/// through AppendLog in Prepare.
		/// </summary>
		internal string Revision;
		internal bool Clean;
		internal bool Merge;
		internal string TargetPath;
		#endregion

		#region Functionality

		//default constructor
		public MercurialUpdate()
		{
		}

		internal override string GetDisplayName()
		{
			return StringTable.ReadString(136420);
		}

		internal override string GetDescription()
		{
			string info = StringTable.ReadString(26197);

			// Only two values fill the description here, the display name and then Repository, so
			// the table entry's placeholders must match that order.
			return CommonHelpers.Format(info, new object[] { GetDisplayName(),
				Repository });
		}
		#endregion

		#region Copy

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);

			// The argument must be a MercurialUpdate, since the cast result is read below without
			// a check.
			MercurialUpdate mercurialUpdateAction = action as MercurialUpdate;

			Revision = mercurialUpdateAction.Revision;
			Clean = mercurialUpdateAction.Clean;
			Merge = mercurialUpdateAction.Merge;
			TargetPath = mercurialUpdateAction.TargetPath;
		}

		#endregion

		#region Load/Save

		internal override void LoadFromXml(System.Xml.XmlNode actionNode)
		{
			base.LoadFromXml(actionNode);

			// The attribute ids must match SaveToXml exactly; TargetPath uses the same id as the
			// import action's TargetPath.
			Revision = CommonHelpers.GetAttribute(actionNode, Revision, StringTable.ReadString(27001));
			Clean = CommonHelpers.GetAttribute(actionNode, Clean, StringTable.ReadString(101998));
			Merge = CommonHelpers.GetAttribute(actionNode, Merge, StringTable.ReadString(136453));
			TargetPath = CommonHelpers.GetAttribute(actionNode, TargetPath, StringTable.ReadString(12361));
		}

		internal override void SaveToXml(System.Xml.XmlNode actionNode)
		{
			base.SaveToXml(actionNode);

			CommonHelpers.SetAttribute(actionNode, Revision, StringTable.ReadString(27001));
			CommonHelpers.SetAttribute(actionNode, Clean, StringTable.ReadString(101998));
			CommonHelpers.SetAttribute(actionNode, Merge, StringTable.ReadString(136453));
			CommonHelpers.SetAttribute(actionNode, TargetPath, StringTable.ReadString(12361));
		}

		#endregion

		#region Execute

		internal override void Prepare()
		{
			base.Prepare();

			// ExpandAll runs before the single-value and logging calls, after base.Prepare has
			// run.
			ExpandAll	();
			ExpandValue(StringTable.ReadString(83228));
			AppendLog	(StringTable.ReadString(29260), this.Clean);
			AppendLog	(StringTable.ReadString(136464), this.Merge);
			AppendExpanded	(StringTable.ReadString(29057), this.Revision);
			AppendExpanded	(StringTable.ReadString(29255), this.TargetPath);
		}
		#endregion

		#region Editor UI
		internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> pages, ref int indx)
		{
			base.AddSettingsPages(pages, ref indx);
			// Base pages are added before this action's page, and a new control is built on each
			// call.
			SettingsPageAdder.WritePageForEditor(pages, new MercurialUpdateSettingsControl());
		}

		#endregion
	}
	#endregion
}
