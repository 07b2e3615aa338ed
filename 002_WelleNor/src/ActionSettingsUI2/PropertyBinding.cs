/*
 * Exposes one reflected property as a VariableSetting, so a variable can be read from and written
 * to a given owner object. When HasIndex is set, the variable name is passed as the single indexer
 * argument. The constructor works out the read-only and encrypted flags and takes the caption from
 * the declaring type's Category attribute.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class PropertyBinding : VariableSetting
	{
		internal PropertyInfo Target;
		internal bool HasIndex;
		internal bool IsEncrypted;
		internal bool IsReadOnly;

		internal PropertyBinding(PropertyInfo info, bool isString)
		{
			Target = info;
			HasIndex = isString;
			// GetSetMethod(false) returns only a public setter, so a property with a private
			// setter or no setter is read-only, and WriteValue throws.
			IsReadOnly = info.GetSetMethod(false) == null;

			var referenceToVariable = CommonHelpers.GetCustomAttribute<HelpAttribute>(info);
			if(referenceToVariable != null)
				IsEncrypted = true;

			//Nactu popisek prametry.
			var categoryAttribute = CommonHelpers.GetCustomAttribute<System.ComponentModel.CategoryAttribute>(info.DeclaringType);
			if(categoryAttribute != null)
				Caption = categoryAttribute.Category;
			else
				Caption = string.Concat(info.DeclaringType.Name, StringTable.ReadString(100928));
		}

		internal override object ReadValue(object owner, string name)
		{
			// While a debugger is attached, an encrypted value is never read; the literal
			// "<unknown>" is returned instead.
			if(Debugger.IsAttached && IsEncrypted)
				return "<unknown>";

			// When HasIndex is set, name is passed as the single indexer argument; otherwise the
			// property is read without an index.
			return Target.GetValue(owner, HasIndex ? new object[] { name } : null);
		}

		internal override void WriteValue(object owner, object value, string name)
		{
			if(IsReadOnly)
				throw new InvalidOperationException("This variable cannot be changed because it is marked as read-only.");

			// The incoming value is first converted to the variable type derived from the property
			// type, so callers need not pass the exact property type.
			var type = CommonHelpers.GetVariableType(Target.PropertyType);
			value = ActionRegistry.ActiveManager.ConvertValue(value, type);
			Target.SetValue(owner, value, HasIndex ? new object[] { name } : null);
		}
	}
}
