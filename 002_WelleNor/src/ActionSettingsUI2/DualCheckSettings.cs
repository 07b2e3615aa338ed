namespace WelleNor.ActionSettingsUI2
{
	using System.IO;
	using System.Xml;

	/// <summary>
	/// File size test: with FirstChecked the file must be at least FirstSize, with SecondChecked
	/// at most SecondSize. A folder has no size and never passes a checked bound.
	/// </summary>
	internal sealed class DualCheckSettings : ActionSettingsModel
	{
		internal SizeValue FirstSize = new SizeValue(0, SizeUnit.MB);
		internal SizeValue SecondSize = new SizeValue(0, SizeUnit.MB);
		internal bool FirstChecked;
		internal bool SecondChecked;

		internal override bool Test(FileSystemInfo info)
		{
			FileInfo file = info as FileInfo;
			if (file == null)
				return !FirstChecked && !SecondChecked;

			if (FirstChecked && file.Length < FirstSize.GetSizeInBytes())
				return false;
			if (SecondChecked && file.Length > SecondSize.GetSizeInBytes())
				return false;
			return true;
		}

		public override void SaveSettings(XmlNode node)
		{
			base.SaveSettings(node);
			FirstSize.SaveSettings(node, "FirstSize");
			SecondSize.SaveSettings(node, "SecondSize");
			CommonHelpers.SetAttribute(node, FirstChecked, "FirstChecked");
			CommonHelpers.SetAttribute(node, SecondChecked, "SecondChecked");
		}

		public override void LoadSettings(XmlNode node)
		{
			base.LoadSettings(node);
			FirstSize.LoadSettings(node, "FirstSize");
			SecondSize.LoadSettings(node, "SecondSize");
			FirstChecked = CommonHelpers.GetAttribute(node, FirstChecked, "FirstChecked");
			SecondChecked = CommonHelpers.GetAttribute(node, SecondChecked, "SecondChecked");
		}

		public override void SetParent(ISettingsPersistable parent)
		{
			base.SetParent(parent);
			DualCheckSettings source = (DualCheckSettings)parent;
			FirstSize.CopyFrom(source.FirstSize);
			SecondSize.CopyFrom(source.SecondSize);
			FirstChecked = source.FirstChecked;
			SecondChecked = source.SecondChecked;
		}
	}
}
