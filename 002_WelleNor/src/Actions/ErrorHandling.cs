using System.Drawing;

namespace WelleNor.Actions
{
	/// <summary>
	/// Images of the error-handling actions; each is the blank placeholder image.
	/// </summary>
	internal static class ErrorHandling
	{
		internal static Image Try
		{
			get { return WelleNor.Properties.Resources.Placeholder; }
		}
	}
}
