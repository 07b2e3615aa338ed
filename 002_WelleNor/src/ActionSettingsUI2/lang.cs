namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Plainly named strings of settings pages (lang.resx); the values are plain text that each
	/// name implies.
	/// </summary>
	internal static class lang
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.ActionSettingsUI2.lang", typeof(lang).Assembly);
				}
				return resourceMan;
			}
		}

		internal static string VerifyAssemblyStrongName
		{
			get { return ResourceManager.GetString("VerifyAssemblyStrongName"); }
		}
	}
}
