/*
 * Holds one text message with a severity level as a leaf row in the log tree. SaveSettings and
 * LoadSettings store both values in XML attributes, and VirtualTreeGetCellValue shows the message
 * in the second column.
 */
using System.Xml;
using DevExpress.XtraTreeList;
using WelleNor;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class LogMessageNode : ILogNode
	{
		internal string Message;

		internal LogMessageType Level = LogMessageType.Normal;

		internal LogMessageNode()
		{
			ImageIndex = NodeImageIndex.LogMessage;
		}

		internal LogMessageNode(string message, LogMessageType level)
			: this()
		{
			Message = message;
			Level = level;
		}

		public override void SaveSettings(XmlNode node)
		{
			BaseSettingsSaver.Call(this, node);
			CommonHelpers.SetAttribute(node, Message, StringTable.ReadString(109002));
			// The level attribute is written only when it differs from Normal, the field's initial
			// value, so ordinary messages carry just the message attribute.
			if (Level != LogMessageType.Normal)
			{
				CommonHelpers.SetAttribute(node, Level, StringTable.ReadString(56636));
			}
		}

		public override void LoadSettings(XmlNode node)
		{
			BaseSettingsLoader.Call(this, node);
			Message = CommonHelpers.GetAttribute(node, Message, StringTable.ReadString(109002));
			Level = CommonHelpers.GetAttribute(node, Level, StringTable.ReadString(56636));
		}

		public override void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info)
		{
			switch (ColumnIndexer.Invoke(CellValueColumnGetter.Invoke(info)))
			{
			case 0:
				CellDataSetter.Invoke(info, this);
				break;
			case 1:
				CellDataSetter.Invoke(info, Message);
				break;
			// Every column after the message column is set to null, so a message row shows nothing
			// in the time or result columns.
			default:
				CellDataSetter.Invoke(info, null);
				break;
			}
		}

		public override string GetXmlNodeName()
		{
			return StringTable.ReadString(11798);
		}
	}
}
