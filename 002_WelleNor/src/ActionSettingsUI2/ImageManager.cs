namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Gets the images shown for image sources (actions, projects) in the main window.
	/// </summary>
	internal static class ImageManager
	{
		/// <summary>
		/// The source's own image.
		/// </summary>
		internal static System.Drawing.Image GetImage(IImageSource source)
		{
			return source.GetImage();
		}
	}
}
