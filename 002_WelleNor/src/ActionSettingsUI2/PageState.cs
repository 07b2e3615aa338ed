namespace WelleNor.ActionSettingsUI2
{
	using System.IO;
	using System.Xml;

	/// <summary>
	/// File attribute test: the attributes named in AttributesMask must be set or cleared as in
	/// Attributes; the others do not matter.
	/// </summary>
	internal sealed class PageState : ActionSettingsModel
	{
		internal FileAttributes Attributes;
		internal FileAttributes AttributesMask;

		internal override bool Test(FileSystemInfo info)
		{
			return (info.Attributes & AttributesMask) == (Attributes & AttributesMask);
		}

		public override void SaveSettings(XmlNode node)
		{
			base.SaveSettings(node);
			CommonHelpers.SetAttribute<FileAttributes>(node, Attributes, "Attributes");
			CommonHelpers.SetAttribute<FileAttributes>(node, AttributesMask, "AttributesMask");
		}

		public override void LoadSettings(XmlNode node)
		{
			base.LoadSettings(node);
			Attributes = CommonHelpers.GetAttribute<FileAttributes>(node, Attributes, "Attributes");
			AttributesMask = CommonHelpers.GetAttribute<FileAttributes>(node, AttributesMask, "AttributesMask");
		}

		public override void SetParent(ISettingsPersistable parent)
		{
			base.SetParent(parent);
			PageState source = (PageState)parent;
			Attributes = source.Attributes;
			AttributesMask = source.AttributesMask;
		}
	}
}
