using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Makes a new GUID and keeps it, as text in the chosen format, in Guid (read as
	/// %ActionID.Guid%).
	/// </summary>
	public sealed class GenerateGuid : Action
	{
		internal GuidFormat Format = GuidFormat.DigitsWithDashes;

		private string guid;

		public GenerateGuid()
		{
		}

		/// <summary>
		/// The GUID made by the last run.
		/// </summary>
		[Help]
		public string Guid
		{
			get { return guid; }
			internal set { guid = value; }
		}

		internal override string GetCategory()
		{
			return ActionCategory.Utilities;
		}

		internal override string GetDisplayName()
		{
			return "Generate GUID";
		}

		internal override string GetDescription()
		{
			return "Generate a GUID (" + Format + ")";
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new GuidSettingsPanel());
		}

		internal override bool Execute()
		{
			string format;
			switch (Format)
			{
			case GuidFormat.DigitsOnly:
				format = "N";
				break;
			case GuidFormat.DigitsWithDahsesAndBrackets:
				format = "B";
				break;
			case GuidFormat.DigitsWithDahsesAndParentheses:
				format = "P";
				break;
			default:
				format = "D";
				break;
			}
			Guid = System.Guid.NewGuid().ToString(format);
			return true;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute<GuidFormat>(node, Format, "Format");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			Format = CommonHelpers.GetAttribute<GuidFormat>(node, Format, "Format");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			Format = ((GenerateGuid)action).Format;
		}
	}
}
