namespace WelleNor.Actions.Gui
{
	/// <summary>
	/// Image of the file-set copy/move action.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class ResIconsDefault
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Actions.Gui.ResIconsDefault", typeof(ResIconsDefault).Assembly);
				}
				return resourceMan;
			}
		}

		internal static System.Drawing.Bitmap files
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("files"); }
		}
	}
}
