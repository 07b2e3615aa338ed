/*
 * Holds eight text and six flag options for a Subversion build step and fits them into the
 * BuildOptions base. SaveSettings writes each field as an XML attribute, and LoadSettings reads it
 * back, using keys read from the string table. CopySettingsFrom copies the same fields between
 * instances. GetImage, GetSettingsKey and CreateOptionItem supply the icon, the settings key and a
 * new options panel. Each override calls the base first, so the base settings are handled before
 * these fields.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace WelleNor
{
	public sealed class SubversionOptions : BuildOptions
	{
		/// <summary>
		/// Text options start as null and flags as false.
		/// </summary>
		internal string TextOptionOne;
		internal string TextOptionTwo;
		internal string TextOptionThree;
		internal bool FlagOptionOne;
		internal bool FlagOptionTwo;
		internal bool FlagOptionThree;
		internal string TextOptionFour;
		internal bool FlagOptionFour;
		internal string TextOptionFive;
		internal string TextOptionSix;
		internal bool FlagOptionFive;
		internal string TextOptionSeven;
		internal string TextOptionEight;
		/// <summary>
		/// FlagOptionSix is the only field that starts as true.
		/// </summary>
		internal bool FlagOptionSix = true;

		
		public SubversionOptions ()
		{}

		/// <summary>
		/// Read from the string table once, when the type is initialised; GetSettingsKey returns
		/// this same string.
		/// </summary>
		internal static string OptionName = ActionSettingsUI2.StringTable.ReadString(52719);

		public override Image GetImage()
		{
			return WelleNor.Properties.Resources.Subversion;
		}
		
		/// <summary>
		/// Writes all fourteen fields. Each field's string-table key must match the one in
		/// LoadSettings, or saved XML can't be read back into the same field; changing a key number
		/// breaks settings that were already saved.
		/// </summary>
		public override void SaveSettings(XmlNode node)
		{
			base.SaveSettings(node);
			ActionSettingsUI2.CommonHelpers.SetAttribute(node, TextOptionOne, ActionSettingsUI2.StringTable.ReadString(52704));
			ActionSettingsUI2.CommonHelpers.SetAttribute(node, TextOptionThree, ActionSettingsUI2.StringTable.ReadString(21547));
			ActionSettingsUI2.CommonHelpers.SetAttribute(node, TextOptionTwo, ActionSettingsUI2.StringTable.ReadString(26984));
			ActionSettingsUI2.CommonHelpers.SetAttribute(node, FlagOptionOne, ActionSettingsUI2.StringTable.ReadString(24161));
			ActionSettingsUI2.CommonHelpers.SetAttribute(node, FlagOptionTwo, ActionSettingsUI2.StringTable.ReadString(24172));
			ActionSettingsUI2.CommonHelpers.SetAttribute(node, FlagOptionThree, ActionSettingsUI2.StringTable.ReadString(23631));
			ActionSettingsUI2.CommonHelpers.SetAttribute(node, TextOptionFour, ActionSettingsUI2.StringTable.ReadString(27018));
			ActionSettingsUI2.CommonHelpers.SetAttribute(node, FlagOptionFour, ActionSettingsUI2.StringTable.ReadString(27037));
			ActionSettingsUI2.CommonHelpers.SetAttribute(node, FlagOptionSix, ActionSettingsUI2.StringTable.ReadString(24196));
			ActionSettingsUI2.CommonHelpers.SetAttribute(node, TextOptionFive, ActionSettingsUI2.StringTable.ReadString(27114));
			ActionSettingsUI2.CommonHelpers.SetAttribute(node, TextOptionSix, ActionSettingsUI2.StringTable.ReadString(27129));
			ActionSettingsUI2.CommonHelpers.SetAttribute(node, FlagOptionFive, ActionSettingsUI2.StringTable.ReadString(27281));
			ActionSettingsUI2.CommonHelpers.SetAttribute(node, TextOptionSeven, ActionSettingsUI2.StringTable.ReadString(27327));
			ActionSettingsUI2.CommonHelpers.SetAttribute(node, TextOptionEight, ActionSettingsUI2.StringTable.ReadString(27346));
		}

		/// <summary>
		/// Key for key the same as SaveSettings. Each field's current value is passed to
		/// GetAttribute with its key, and the result replaces that field.
		/// </summary>
		public override void LoadSettings (XmlNode node)
		{
			base.LoadSettings(node);
			TextOptionOne = ActionSettingsUI2.CommonHelpers.GetAttribute(node, TextOptionOne, ActionSettingsUI2.StringTable.ReadString(52704));
			TextOptionThree = ActionSettingsUI2.CommonHelpers.GetAttribute(node, TextOptionThree, ActionSettingsUI2.StringTable.ReadString(21547));
			TextOptionTwo = ActionSettingsUI2.CommonHelpers.GetAttribute(node, TextOptionTwo, ActionSettingsUI2.StringTable.ReadString(26984));
			FlagOptionOne = ActionSettingsUI2.CommonHelpers.GetAttribute(node, FlagOptionOne, ActionSettingsUI2.StringTable.ReadString(24161));
			FlagOptionTwo = ActionSettingsUI2.CommonHelpers.GetAttribute(node, FlagOptionTwo, ActionSettingsUI2.StringTable.ReadString(24172));
			FlagOptionThree = ActionSettingsUI2.CommonHelpers.GetAttribute(node, FlagOptionThree, ActionSettingsUI2.StringTable.ReadString(23631));
			TextOptionFour = ActionSettingsUI2.CommonHelpers.GetAttribute(node, TextOptionFour, ActionSettingsUI2.StringTable.ReadString(27018));
			FlagOptionFour = ActionSettingsUI2.CommonHelpers.GetAttribute(node, FlagOptionFour, ActionSettingsUI2.StringTable.ReadString(27037));
			FlagOptionSix = ActionSettingsUI2.CommonHelpers.GetAttribute(node, FlagOptionSix, ActionSettingsUI2.StringTable.ReadString(24196));
			TextOptionFive = ActionSettingsUI2.CommonHelpers.GetAttribute(node, TextOptionFive, ActionSettingsUI2.StringTable.ReadString(27114));
			TextOptionSix = ActionSettingsUI2.CommonHelpers.GetAttribute(node, TextOptionSix, ActionSettingsUI2.StringTable.ReadString(27129));
			FlagOptionFive = ActionSettingsUI2.CommonHelpers.GetAttribute(node, FlagOptionFive, ActionSettingsUI2.StringTable.ReadString(27281));
			TextOptionSeven = ActionSettingsUI2.CommonHelpers.GetAttribute(node, TextOptionSeven, ActionSettingsUI2.StringTable.ReadString(27327));
			TextOptionEight = ActionSettingsUI2.CommonHelpers.GetAttribute(node, TextOptionEight, ActionSettingsUI2.StringTable.ReadString(27346));
		}

		/// <summary>
		/// src must be a SubversionOptions: for any other type the as cast gives null, and the
		/// first field read throws NullReferenceException.
		/// </summary>
		public override void CopySettingsFrom(BuildOptions src)
		{
			base.CopySettingsFrom(src);

			// Copy source options, which is SubversionOptions
			SubversionOptions srcOptions = src as SubversionOptions;
			// Copies the same fourteen fields that are saved and loaded; a new option field must
			// be added here too, and in both SaveSettings and LoadSettings.
			TextOptionOne = srcOptions.TextOptionOne;
			TextOptionTwo = srcOptions.TextOptionTwo;
			TextOptionThree = srcOptions.TextOptionThree;
			FlagOptionOne = srcOptions.FlagOptionOne;
			FlagOptionTwo = srcOptions.FlagOptionTwo;
			FlagOptionThree = srcOptions.FlagOptionThree;
			TextOptionFour = srcOptions.TextOptionFour;
			FlagOptionFour = srcOptions.FlagOptionFour;
			FlagOptionSix = srcOptions.FlagOptionSix;
			TextOptionFive = srcOptions.TextOptionFive;
			TextOptionSix = srcOptions.TextOptionSix;
			FlagOptionFive = srcOptions.FlagOptionFive;
			TextOptionSeven = srcOptions.TextOptionSeven;
			TextOptionEight = srcOptions.TextOptionEight;
		}

		internal override string GetSettingsKey()
		{
			return OptionName;
		}

		/// <summary>
		/// Each call returns a new SubversionOptionsPanel.
		/// </summary>
		internal override ActionSettingsUI2.IBuildOptionsView CreateOptionItem()
		{
			return new ActionSettingsUI2.SubversionOptionsPanel();
		}

		/// <summary>
		/// Adds no checks beyond those of the base class.
		/// </summary>
		internal override void ValidateSettings()
		{
			base.ValidateSettings();
		}
	}
}
