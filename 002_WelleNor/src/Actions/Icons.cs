namespace WelleNor.Actions
{
	/// <summary>
	/// Images of the Copy/Move Folder and RegAsm actions.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class Icons
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Actions.Icons", typeof(Icons).Assembly);
				}
				return resourceMan;
			}
		}

		internal static System.Drawing.Bitmap copyOrMoveFolder
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("copyOrMoveFolder"); }
		}

		internal static System.Drawing.Bitmap Create()
		{
			return (System.Drawing.Bitmap)ResourceManager.GetObject("Create");
		}
	}
}
