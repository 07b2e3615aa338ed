namespace WelleNor
{
	/// <summary>
	/// Image of the .NET tools options page.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class Drawing
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Drawing", typeof(Drawing).Assembly);
				}
				return resourceMan;
			}
		}

		internal static class Images
		{
			internal static System.Drawing.Bitmap BuildUserCode
			{
				get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Images.BuildUserCode"); }
			}
		}
	}
}
