namespace WelleNor.Actions
{
	/// <summary>
	/// Images of the FTP upload and change-directory actions.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class ImageResources
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Actions.ImageResources", typeof(ImageResources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static System.Drawing.Bitmap FTPDirChange
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FTPDirChange"); }
		}

		internal static System.Drawing.Bitmap FTPDirParent
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FTPDirParent"); }
		}

		internal static System.Drawing.Bitmap FTPUpload
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FTPUpload"); }
		}
	}
}
