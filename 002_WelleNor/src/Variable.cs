using System;

namespace WelleNor
{
	/// <summary>
	/// The kinds of value a variable of the build holds.
	/// </summary>
	internal static class Variable
	{
		/// <summary>
		/// The VariableType number of values of the type: VariableType numbers its members as
		/// TypeCode does, so this is the type's TypeCode.
		/// </summary>
		internal static int GetVarType(Type type)
		{
			return (int)Type.GetTypeCode(type);
		}
	}
}
