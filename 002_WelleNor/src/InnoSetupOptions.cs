using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor
{
	/// <summary>
	/// Options of the Inno Setup steps: where the Inno Setup compiler is.
	/// </summary>
	public sealed class InnoSetupOptions : BuildOptions
	{
		internal string PathToInnoSetup;

		public InnoSetupOptions()
		{
		}

		/// <summary>
		/// New, empty options; they get their saved values when the options store they are
		/// registered with loads.
		/// </summary>
		internal static InnoSetupOptions InnoSetupOptionsLookup()
		{
			return new InnoSetupOptions();
		}

		public override void SaveSettings(XmlNode node)
		{
			base.SaveSettings(node);
			CommonHelpers.SetAttribute(node, PathToInnoSetup, "Path");
		}

		/// <summary>
		/// A missing attribute keeps the current value.
		/// </summary>
		public override void LoadSettings(XmlNode node)
		{
			base.LoadSettings(node);
			PathToInnoSetup = CommonHelpers.GetAttribute(node, PathToInnoSetup, "Path");
		}

		public override void CopySettingsFrom(BuildOptions src)
		{
			base.CopySettingsFrom(src);
			PathToInnoSetup = (src as InnoSetupOptions).PathToInnoSetup;
		}

		internal override string GetSettingsKey()
		{
			return "Inno Setup";
		}

		internal override IBuildOptionsView CreateOptionItem()
		{
			return new InnoSetupOptionsPage();
		}
	}
}
