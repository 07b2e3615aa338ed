namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Texts of the Mercurial Merge settings page.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class Messages
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.ActionSettingsUI2.Messages", typeof(Messages).Assembly);
				}
				return resourceMan;
			}
		}

		internal static string MercurialMergeAction
		{
			get { return ResourceManager.GetString("MercurialMergeAction"); }
		}
	}
}
