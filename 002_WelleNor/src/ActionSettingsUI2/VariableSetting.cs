/*
 * Holds one named, typed variable value plus category and caption, and persists them as XML
 * attributes through CommonHelpers, with SaveSettings and ReadFromXml using the same attribute
 * names. The explicit ISettingsPersistable members forward to those methods and to CopyFrom.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Base class for variable content settings.
	/// </summary>
	internal class VariableSetting : IImageSource, ISettingsPersistable
	{
		internal string Name;
		internal string Category;
		internal string Caption;
		internal object Value = "";
		internal VariableType ValueType = VariableType.String;

		internal VariableSetting()
		{
		}

		internal VariableSetting(string name, object value)
		{
			Name = name;
			Value = value;
		}

		internal virtual object ReadValue(object owner, string name)
		{
			return Value;
		}

		internal virtual void WriteValue(object owner, object value, string name)
		{
			// Converts through the active manager so the stored Value matches ValueType; the owner
			// and name arguments are not used here.
			Value = ActionRegistry.ActiveManager.ConvertValue(value, ValueType);
		}

		public override string ToString()
		{
			// String variables display a fixed string-table text instead of their value; other
			// types display the value itself, with null shown as empty.
			if (ValueType == VariableType.String)
				return StringTable.ReadString(86916);
			else
				return string.Format("{0}", (Value == null) ? "" : Value.ToString());
		}

		#region Settings Load and Save

		internal virtual void SaveSettings(System.Xml.XmlNode node)
		{
			CommonHelpers.SetAttribute(node, Name, "name");
			CommonHelpers.SetAttribute(node, Category, "passSetting");
			CommonHelpers.SetAttribute(node, Caption, "settingFilter");
			CommonHelpers.SetAttribute<VariableType>(node, ValueType, "variableType");

			CommonHelpers.SetAttribute(node, Value, ValueType, "value");
		}

		internal void ReadFromXml(System.Xml.XmlNode node)
		{
			// Each field's current value is the default when its attribute is missing; ValueType
			// is read before Value, but Value stays the raw attribute string, empty if absent, and
			// is not converted to ValueType.
			Name = CommonHelpers.GetAttribute(node, Name, "name");
			Category = CommonHelpers.GetAttribute(node, Category, "passSetting");
			Caption = CommonHelpers.GetAttribute(node, Caption, "settingFilter");
			ValueType = CommonHelpers.GetAttribute<VariableType>(node, ValueType, "variableType");
			Value = CommonHelpers.GetAttribute(node, "", "value");
		}

		internal void CopyFrom(VariableSetting other)
		{
			// Copies all five fields; Value is assigned by reference, not cloned.
			Name = other.Name;
			Value = other.Value;
			ValueType = other.ValueType;
			Category = other.Category;
			Caption = other.Caption;
		}

		void ISettingsPersistable.SaveSettings(XmlNode node)
		{
			SaveSettings(node);
		}

		void ISettingsPersistable.LoadSettings(XmlNode node)
		{
			ReadFromXml(node);
		}

		void ISettingsPersistable.SetParent(ISettingsPersistable other)
		{
			// Expects a VariableSetting; any other type becomes null through the as cast before
			// CopyFrom reads its fields.
			CopyFrom(other as VariableSetting);
		}

		bool ISettingsPersistable.HasChanges()
		{
			return true;
		}

		string ISettingsPersistable.GetXmlNodeName()
		{
			return "vsc";
		}

		Image IImageSource.GetImage()
		{
			return VariableSettingImage.GetImage();
		}

		string IImageSource.GetLabel()
		{
			return ImageUrlBuilder.Build(ImageUrlHelper.Get(this));
		}

		#endregion
	}
}
