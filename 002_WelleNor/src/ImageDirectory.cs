namespace WelleNor
{
	/// <summary>
	/// Image of the Mercurial options page.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class ImageDirectory
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.ImageDirectory", typeof(ImageDirectory).Assembly);
				}
				return resourceMan;
			}
		}

		internal static class Labels
		{
			internal static class Small
			{
				internal static System.Drawing.Bitmap MercurialLogo
				{
					get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Labels.Small.MercurialLogo"); }
				}
			}
		}
	}
}
