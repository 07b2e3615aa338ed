namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.IO;
	using System.Xml;
	using WelleNor.ActionSettingsUI;
	using WelleNor.Actions;

	/// <summary>
	/// File date test: the chosen timestamp of the file is compared with CompareDate. A
	/// CompareDate that does not parse as a date never matches.
	/// </summary>
	internal sealed class FileDateSettings : ActionSettingsModel
	{
		internal FileDateType CompareDateType = FileDateType.DateModified;
		internal ComparisonOperator Comparison = ComparisonOperator.EqualTo;
		internal string CompareDate = "";

		internal override bool Test(FileSystemInfo info)
		{
			DateTime date;
			if (!DateTime.TryParse(CompareDate, out date))
				return false;

			DateTime fileDate;
			switch (CompareDateType)
			{
				case FileDateType.DateCreated:
					fileDate = info.CreationTime;
					break;
				case FileDateType.DateAccessed:
					fileDate = info.LastAccessTime;
					break;
				default:
					fileDate = info.LastWriteTime;
					break;
			}

			int compareResult = fileDate.CompareTo(date);
			switch (Comparison)
			{
				case ComparisonOperator.NotEqualTo:
					return compareResult != 0;
				case ComparisonOperator.GreaterThan:
					return compareResult > 0;
				case ComparisonOperator.GreaterThanOrEqualTo:
					return compareResult >= 0;
				case ComparisonOperator.LessThan:
					return compareResult < 0;
				case ComparisonOperator.LessThanOrEqualTo:
					return compareResult <= 0;
				default:
					return compareResult == 0;
			}
		}

		public override void SaveSettings(XmlNode node)
		{
			base.SaveSettings(node);
			CommonHelpers.SetAttribute<FileDateType>(node, CompareDateType, "CompareDateType");
			CommonHelpers.SetAttribute<ComparisonOperator>(node, Comparison, "Comparison");
			CommonHelpers.SetAttribute(node, CompareDate, "CompareDate");
		}

		public override void LoadSettings(XmlNode node)
		{
			base.LoadSettings(node);
			CompareDateType = CommonHelpers.GetAttribute<FileDateType>(node, CompareDateType, "CompareDateType");
			Comparison = CommonHelpers.GetAttribute<ComparisonOperator>(node, Comparison, "Comparison");
			CompareDate = CommonHelpers.GetAttribute(node, CompareDate, "CompareDate");
		}

		public override void SetParent(ISettingsPersistable parent)
		{
			base.SetParent(parent);
			FileDateSettings source = (FileDateSettings)parent;
			CompareDateType = source.CompareDateType;
			Comparison = source.Comparison;
			CompareDate = source.CompareDate;
		}
	}
}
