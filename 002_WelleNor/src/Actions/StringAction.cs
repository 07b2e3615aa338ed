using System;
using System.Windows.Forms;
using System.Xml;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using Image = System.Drawing.Image;

namespace WelleNor.Actions {
	/// <summary>
	/// A class to manage strings
	/// </summary>
	public class StringAction : Action {

		/// <summary>
		/// Holds the input string
		/// </summary>
		internal string InputText;
		/// <summary>
		/// Only InputText is saved and copied. OutputString is neither written to XML nor taken
		/// over by CopyFrom.
		/// </summary>
		private string outputString;


		/// <summary>
		/// Copies the settings from source
		/// </summary>
		/// <param name="source"></param>
		internal override void CopyFrom(Action source) {
			base.CopyFrom(source);
			// Precondition: source is a StringAction.
			StringAction copy = source as StringAction;
			InputText = copy.InputText;
		}

		/// <summary>
		/// Gets the group name of the action
		/// </summary>
		/// <returns></returns>
		internal override string GetCategory() {
			return "String operation";
		}

		/// <summary>
		/// Gets the image of the action
		/// </summary>
		/// <returns></returns>
		internal override Image GetIcon() { return WelleNor.Properties.Resources.textfield_rename; }

		/// <summary>
		/// Gets or sets the input string
		/// </summary>
		public string Input {
			get { return InputText; }
			set { InputText = value; }
		}

		/// <summary>
		/// The string operation done
		/// </summary>
		[Help]
		public string OutputString {
			get { return outputString; }
			internal set { outputString = value; }
		}

		/// <summary>
		/// Saves the action to an xmlnode
		/// </summary>
		/// <param name="node"></param>
		internal override void SaveToXml(XmlNode node) {
			base.SaveToXml(node);
			// The input is stored as a CDATA child rather than an attribute, so multi-line text
			// and markup characters survive a save and load.
			CommonHelpers.SetCDataChild(node, "Input", InputText);
		}

		/// <summary>
		/// Loads the action from an xmlnode
		/// </summary>
		/// <param name="node"></param>
		internal override void LoadFromXml(XmlNode node) {
			base.LoadFromXml(node);
			// If the Input child is missing, InputText keeps its current value.
			this.InputText = CommonHelpers.GetCDataValue(node, "Input", InputText);
		}
	}
}
