namespace WelleNor.Actions.GraphicalResources
{
	/// <summary>
	/// Images of the Throw Exception, Else and Inno Setup actions.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class R
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Actions.GraphicalResources.R", typeof(R).Assembly);
				}
				return resourceMan;
			}
		}

		internal static System.Drawing.Bitmap Else
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Else"); }
		}

		internal static System.Drawing.Bitmap ISCC
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ISCC"); }
		}

		internal static System.Drawing.Bitmap ThrowException
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ThrowException"); }
		}
	}
}
