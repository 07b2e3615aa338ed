namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Texts of the Run External Program settings page.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class Localized
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.ActionSettingsUI2.Localized", typeof(Localized).Assembly);
				}
				return resourceMan;
			}
		}

		internal static string runExternalProgramPluginName
		{
			get { return ResourceManager.GetString("runExternalProgramPluginName"); }
		}
	}
}
