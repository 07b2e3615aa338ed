/*
 * Variable setting whose caption both constructors fix to "local"; when saving, it writes all base
 * attributes first and then adds one more attribute whose text comes from the string table.
 */
using System.Windows.Forms;
using System.Xml;

namespace WelleNor.ActionSettingsUI2
{
	internal class LocalVariablesSetting : VariableSetting
	{
		public LocalVariablesSetting()
		{
			Caption = "local";
		}

		internal LocalVariablesSetting(string name, object value)
			: base(name, value)
		{
			Caption = "local";
		}

		internal override void SaveSettings(System.Xml.XmlNode node)
		{
			base.SaveSettings(node);
			CommonHelpers.SetAttribute(node, "settingFilter", StringTable.ReadString(19704));
		}
	}
}
