/*
 * Represents a named section in the log tree, such as an iteration, a script or a condition
 * branch, stored as a name, a SectionType and a severity level. SaveSettings and LoadSettings keep
 * these values in XML attributes, and VirtualTreeGetCellValue fills the first two columns. The
 * IImageSource members choose an icon from Kind and build a label from the node's type name and
 * Kind.
 */
using System.Drawing;
using System.Xml;
using DevExpress.XtraTreeList;
using WelleNor;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class SectionNode : ILogNode, IImageSource
	{
		internal string SectionName;

		internal SectionType Kind;

		internal LogMessageType Level = LogMessageType.Normal;

		internal SectionNode()
		{
			ImageIndex = NodeImageIndex.Section;
		}

		internal SectionNode(string name, SectionType kind, LogMessageType level)
			: this()
		{
			SectionName = name;
			Kind = kind;
			Level = level;
		}

		public override void SaveSettings(XmlNode node)
		{
			BaseSettingsSaver.Call(this, node);
			CommonHelpers.SetAttribute(node, SectionName, StringTable.ReadString(524));
			CommonHelpers.SetAttribute(node, Kind, StringTable.ReadString(109009));
			// As with log messages, Level is written only when it is not Normal.
			if (Level != LogMessageType.Normal)
			{
				CommonHelpers.SetAttribute(node, Level, StringTable.ReadString(56636));
			}
		}

		public override void LoadSettings(XmlNode node)
		{
			BaseSettingsLoader.Call(this, node);
			SectionName = CommonHelpers.GetAttribute(node, SectionName, StringTable.ReadString(524));
			Kind = CommonHelpers.GetAttribute(node, Kind, StringTable.ReadString(109009));
			Level = CommonHelpers.GetAttribute(node, Level, StringTable.ReadString(56636));
		}

		public override void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info)
		{
			// Only columns 0 and 1 are set; this node gives no value for any other column.
			switch (ColumnIndexer.Invoke(CellValueColumnGetter.Invoke(info)))
			{
			case 0:
				CellDataSetter.Invoke(info, this);
				break;
			case 1:
				CellDataSetter.Invoke(info, SectionName);
				break;
			}
		}

		public override string GetXmlNodeName()
		{
			return StringTable.ReadString(109032);
		}

		Image IImageSource.GetImage()
		{
			switch (Kind)
			{
			case SectionType.Iteration:
				return IterationSectionIcon.Call();
			case SectionType.Script:
				return IconProvider.Call();
			case SectionType.Condition:
				return ConditionSectionIcon.Call();
			case SectionType.ConditionTrue:
				return ConditionTrueIcons.Call();
			case SectionType.ConditionFalse:
				return ConditionFalseIcons.Call();
			case SectionType.Properties:
				return PropertiesSectionIcon.Call();
			// Any other SectionType value yields no image.
			default:
				return null;
			}
		}

		string IImageSource.GetLabel()
		{
			// SingletonHolder0842 builds the label from this node's type name and the text form of
			// Kind.
			return SingletonHolder0842.Call(CommonHelpers.GetTypeName((ISettingsPersistable)this), ObjectToStringCaller.Invoke(Kind));
		}
	}
}
