namespace WelleNor.Actions
{
	/// <summary>
	/// Images of the Comment and SFTP Create Directory actions.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class Resource48
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Actions.Resource48", typeof(Resource48).Assembly);
				}
				return resourceMan;
			}
		}

		internal static System.Drawing.Bitmap createdir
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("createdir"); }
		}

		internal static System.Drawing.Bitmap notes
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("notes"); }
		}
	}
}
