namespace WelleNor
{
	/// <summary>
	/// Strings and images of the Delete File, Flash Window and Mercurial Export pages.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class Res
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Res", typeof(Res).Assembly);
				}
				return resourceMan;
			}
		}

		internal static System.Drawing.Bitmap flash
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("flash"); }
		}

		internal static System.Drawing.Bitmap ImgDelete()
		{
			return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgDelete");
		}

		internal static string S_CAPTION_HG_EXPORT
		{
			get { return ResourceManager.GetString("S_CAPTION_HG_EXPORT"); }
		}
	}
}
