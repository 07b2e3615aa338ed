namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// An empty page without a title that separates the pages before it from those after it.
	/// </summary>
	internal sealed class SettingsPageSeparator : ActionSettingsControl
	{
		public SettingsPageSeparator()
		{
			Enabled = false;
		}

		public override string GetName()
		{
			return string.Empty;
		}

		public override System.Drawing.Image GetImage()
		{
			return null;
		}
	}
}
