using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor
{
	/// <summary>
	/// Options of the NAnt steps: the NAnt executable they run, edited on NAntOptionsPage.
	/// </summary>
	public sealed class NAntOptions : BuildOptions
	{
		/// <summary>
		/// Path of the NAnt executable.
		/// </summary>
		internal string Value;

		public NAntOptions()
		{
		}

		public override void SaveSettings(XmlNode node)
		{
			base.SaveSettings(node);
			CommonHelpers.SetAttribute(node, Value, "Path");
		}

		/// <summary>
		/// A missing attribute keeps the current value.
		/// </summary>
		public override void LoadSettings(XmlNode node)
		{
			base.LoadSettings(node);
			Value = CommonHelpers.GetAttribute(node, Value, "Path");
		}

		public override void CopySettingsFrom(BuildOptions src)
		{
			base.CopySettingsFrom(src);
			Value = (src as NAntOptions).Value;
		}

		internal override string GetSettingsKey()
		{
			return "NAnt";
		}

		internal override IBuildOptionsView CreateOptionItem()
		{
			return new NAntOptionsPage();
		}
	}
}
