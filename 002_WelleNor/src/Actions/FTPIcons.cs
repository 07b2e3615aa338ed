namespace WelleNor.Actions
{
	/// <summary>
	/// Images of the registry and SFTP remote copy actions.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class FTPIcons
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Actions.FTPIcons", typeof(FTPIcons).Assembly);
				}
				return resourceMan;
			}
		}

		internal static System.Drawing.Bitmap controller_registry
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("controller_registry"); }
		}

		internal static System.Drawing.Bitmap set_ssh_download
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("set_ssh_download"); }
		}
	}
}
