namespace WelleNor.Actions
{
	/// <summary>
	/// Images of the iterator and service actions.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class ActionImageProvider
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Actions.ActionImageProvider", typeof(ActionImageProvider).Assembly);
				}
				return resourceMan;
			}
		}

		internal static System.Drawing.Bitmap GetControlWindowsService()
		{
			return (System.Drawing.Bitmap)ResourceManager.GetObject("GetControlWindowsService");
		}

		internal static System.Drawing.Bitmap GetDriveIterator()
		{
			return (System.Drawing.Bitmap)ResourceManager.GetObject("GetDriveIterator");
		}

		internal static System.Drawing.Bitmap GetIterateOverVariablesImage()
		{
			return (System.Drawing.Bitmap)ResourceManager.GetObject("GetIterateOverVariablesImage");
		}
	}
}
