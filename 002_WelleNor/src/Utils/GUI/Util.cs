namespace WelleNor.Utils.GUI
{
	using System.Windows.Forms;

	/// <summary>
	/// Small helpers for settings pages.
	/// </summary>
	internal static class Util
	{
		/// <summary>
		/// The value as text; null gives an empty string, never null.
		/// </summary>
		internal static string NNString(object value)
		{
			return value == null ? "" : value.ToString();
		}

		internal static void SetEnabled(Control control, bool enabled)
		{
			control.Enabled = enabled;
		}
	}
}
