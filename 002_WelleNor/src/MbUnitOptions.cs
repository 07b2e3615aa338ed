/*
 * Holds one output folder setting for MbUnit, saved and loaded as the "Path" attribute of the
 * settings node, and supplies the icon, settings key and options page.
 */
using System.IO;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using WelleNor.ActionSettingsUI2;

namespace WelleNor
{
    public sealed class MbUnitOptions : BuildOptions
    {
        #region --- implementation ---
        internal string OutputFolderValue;
        public MbUnitOptions() : base() { }
        /// <summary>
        /// Read once when the type is initialized and shared by all instances; GetSettingsKey
        /// returns this value.
        /// </summary>
        internal static string SettingsKeyValue = StringTable.ReadString(110182);

        #region --- behaviour ---

        public override Image GetImage () {
			return Icons4.mbunit;
		}
		
		public override void SaveSettings (XmlNode node) {
			base.SaveSettings (node);
			CommonHelpers.SetAttribute (node, OutputFolderValue, "Path");
		}
		public override void LoadSettings (XmlNode node) {
			base.LoadSettings (node);
			OutputFolderValue = CommonHelpers.GetAttribute (node, OutputFolderValue, "Path");
		}

		/// <summary>
		/// Copies the base settings first, then the folder from the source cast as MbUnitOptions.
		/// </summary>
		public override void CopySettingsFrom (BuildOptions src) {
			base.CopySettingsFrom (src);
			MbUnitOptions mos = src as MbUnitOptions;
			OutputFolderValue = mos.OutputFolderValue;
		}

		internal override string GetSettingsKey () {
			return SettingsKeyValue;
		}

		internal override IBuildOptionsView CreateOptionItem () {
			return new MbUnitOptionsPage ();
		}
		#endregion // behaviour
        #endregion // implementation
    }
}
