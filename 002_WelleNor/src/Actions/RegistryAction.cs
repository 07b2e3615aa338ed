using System;
using System.Windows.Forms;
using System.Xml;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using Microsoft.Win32;
using Image = System.Drawing.Image;

namespace WelleNor.Actions {
	/// <summary>
	/// Container for registry action
	/// </summary>
	public class RegistryAction : Action {

		/// <summary>
		/// This value is cast to RegistryView in GetRegistryKey, so the numeric values of
		/// RegistryType must line up with those of RegistryView.
		/// </summary>
		internal RegistryType ValueType;

		/// <summary>
		/// Holds the contants to one of the major 32-bit root keys, do not confuse 32-bit with 64-bit.
		/// </summary>
		internal RegistryHive HiveKey = RegistryHive.CurrentUser;

		/// <summary>
		/// Holds the subkey, should not contain leading slash
		/// </summary>
		internal string SubKey = "";

		/// <summary>
		/// Copies the settings from source
		/// </summary>
		/// <param name="source"></param>
		internal override void CopyFrom(Action source) {
			base.CopyFrom(source);
			// Precondition: source is a RegistryAction.
			RegistryAction copy = source as RegistryAction;
			this.HiveKey = copy.HiveKey;
			this.SubKey = copy.SubKey;
			this.ValueType = copy.ValueType;
		}

		/// <summary>
		/// Gets the group name of the action
		/// </summary>
		/// <returns></returns>
		internal override string GetCategory() {
			return "Registry";
		}

		/// <summary>
		/// Gets the image of the action
		/// </summary>
		/// <returns></returns>
		internal override Image GetIcon() { return WelleNor.Properties.Resources.database_2; }
		
		/// <summary>
		/// Gets or sets the hive
		/// </summary>
		public RegistryHive Hive { get { return HiveKey; } set { HiveKey = value; } }

		/// <summary>
		/// Gets or sets the sub key path
		/// </summary>
		public string SubKeyPath { get { return SubKey; } set { SubKey = value; } }

		/// <summary>
		/// Gets or sets the registry view
		/// </summary>
		public RegistryType RegistryType { get { return ValueType; } set { ValueType = value; } }

		/// <summary>
		/// Saves the action to an xmlnode
		/// </summary>
		/// <param name="node"></param>
		internal override void SaveToXml(XmlNode node) {
			base.SaveToXml(node);
			// The Hive, RegistryType and SubKeyPath attribute names are the saved format and must
			// stay the same as the names LoadFromXml reads.
			CommonHelpers.SetAttribute<RegistryHive>(node, HiveKey, "Hive");
			CommonHelpers.SetAttribute<RegistryType>(node, ValueType, "RegistryType");
			CommonHelpers.SetAttribute(node, SubKey, "SubKeyPath");
		}

		/// <summary>
		/// Loads the action from an xmlnode
		/// </summary>
		/// <param name="node"></param>
		internal override void LoadFromXml(XmlNode node) {
			base.LoadFromXml(node);
			// The current values act as defaults, so a missing attribute keeps CurrentUser and an
			// empty subkey on a fresh object.
			this.HiveKey = CommonHelpers.GetAttribute<RegistryHive>(node, HiveKey, "Hive");
			this.ValueType = CommonHelpers.GetAttribute<RegistryType>(node, ValueType, "RegistryType");
			this.SubKey = CommonHelpers.GetAttribute(node, SubKey, "SubKeyPath");
		}

		internal RegistryKey GetRegistryKey() {
			// Opens only the root of the hive in the chosen view; SubKey is not applied here. The
			// caller owns the returned key and must dispose it.
			return RegistryKey.OpenBaseKey(HiveKey, (RegistryView)ValueType);
		}
	}
}
