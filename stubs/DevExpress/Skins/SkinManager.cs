// Stand-in for DevExpress.Skins (WinForms-based, only the members WelleNor calls): the list of
// assemblies that hold custom skins. Skins only set looks; the WinForms controls draw themselves.
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Skins
{
	public class SkinManager
	{
		static readonly SkinManager defaultManager = new SkinManager();

		readonly List<Assembly> assemblies = new List<Assembly>();

		public static SkinManager Default
		{
			get { return defaultManager; }
		}

		/// <summary>Adds the skins of assembly; false if it was registered already.</summary>
		public bool RegisterAssembly(Assembly assembly)
		{
			if (assemblies.Contains(assembly))
				return false;
			assemblies.Add(assembly);
			return true;
		}
	}
}
