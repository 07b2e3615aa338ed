using System.Collections.Generic;
using System.Reflection;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Lists the variables a source of variables offers.
	/// </summary>
	internal static class VariableCatalog
	{
		/// <summary>
		/// The variables of the source's record, in order; with includeMembers also its public
		/// properties marked [Help] and its methods marked [Action], read through reflection.
		/// </summary>
		internal static IEnumerable<VariableSetting> GetVariables(IRecordSource source, bool includeMembers)
		{
			BuildProjectHandle record = source.GetRecord();
			if (record != null)
			{
				foreach (VariableSetting variable in record.GetVariables())
					yield return variable;
			}
			if (!includeMembers)
				yield break;
			foreach (PropertyInfo property in source.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
			{
				if (CommonHelpers.GetCustomAttribute<HelpAttribute>(property) == null)
					continue;
				ParameterInfo[] index = property.GetIndexParameters();
				if (index.Length > 1 || (index.Length == 1 && index[0].ParameterType != typeof(string)))
					continue;
				PropertyBinding binding = new PropertyBinding(property, index.Length == 1);
				binding.Name = property.Name;
				yield return binding;
			}
			foreach (MethodInfo method in source.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (CommonHelpers.GetCustomAttribute<ActionAttribute>(method) == null)
					continue;
				ReflectedMemberAccessor accessor = new ReflectedMemberAccessor(method);
				accessor.Name = method.Name;
				yield return accessor;
			}
		}
	}
}
