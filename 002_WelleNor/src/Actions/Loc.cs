namespace WelleNor.Actions
{
	/// <summary>
	/// Texts of the Registry Set Value action.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class Loc
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Actions.Loc", typeof(Loc).Assembly);
				}
				return resourceMan;
			}
		}

		internal static string RegistryCreateSubKeyFailed
		{
			get { return ResourceManager.GetString("RegistryCreateSubKeyFailed"); }
		}

		internal static string RegistryCreateSubKeyFalse
		{
			get { return ResourceManager.GetString("RegistryCreateSubKeyFalse"); }
		}

		internal static string RegistryInvalidSubkeyName
		{
			get { return ResourceManager.GetString("RegistryInvalidSubkeyName"); }
		}

		internal static string RegistrySetValueDesc
		{
			get { return ResourceManager.GetString("RegistrySetValueDesc"); }
		}
	}
}
