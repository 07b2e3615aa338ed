namespace WelleNor.Actions
{
	/// <summary>
	/// Texts of the Comment action.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class Resource
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Actions.Resource", typeof(Resource).Assembly);
				}
				return resourceMan;
			}
		}

		internal static string anote
		{
			get { return ResourceManager.GetString("anote"); }
		}

		internal static string Notes
		{
			get { return ResourceManager.GetString("Notes"); }
		}
	}
}
