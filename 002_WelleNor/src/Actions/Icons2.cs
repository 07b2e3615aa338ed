namespace WelleNor.Actions
{
	/// <summary>
	/// Image of the MbUnit action.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class Icons2
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Actions.Icons2", typeof(Icons2).Assembly);
				}
				return resourceMan;
			}
		}

		internal static System.Drawing.Bitmap GetImage()
		{
			return (System.Drawing.Bitmap)ResourceManager.GetObject("GetImage");
		}
	}
}
