using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.Drawing;

namespace WelleNor.Actions {
	/// <summary>
	/// Adds a drive map via Subst.exe
	/// </summary>
	public sealed class SubstAdd : RunExternalProgramAction {

		internal string driveValue;
		internal string pathValue;
		internal bool mapToNextAvailableDriveValue = true;

		public SubstAdd() {

		}

		internal override String GetDisplayName() {
			return StringTable.ReadString(22727);
		}

		internal override Image GetIcon() {
			return ImageResources4.GetImage();
		}

		internal override string GetCategory() {
			return StringTable.ReadString(20331);
		}

		public string Drive {
			get { return driveValue; }
			set { driveValue = value; }
		}

		public string Path {
			get { return pathValue; }
			set { pathValue = value; }
		}

		public bool MapToNextAvailableDrive {
			get { return mapToNextAvailableDriveValue; }
			set { mapToNextAvailableDriveValue = value; }
		}

		// execute
		internal override void Prepare() {
			// The external tool runs hidden with no console window.
			NoWindowFlag = true;
			WindowStyleValue = ProcessWindowStyle.Hidden;
			ExePath = "subst.exe";
			if(mapToNextAvailableDriveValue) {
				// Auto mode overwrites driveValue with the free letter found, so any configured
				// Drive is ignored and a later SaveToXml stores the found letter.
				driveValue = CommonHelpers.FindFreeDriveLetter();
				// No free letter means the step fails with an exception before any path expansion.
				if(driveValue == null) {
					throw ExceptionFactory.Create(StringTable.ReadString(22777));
				}
				driveValue = CommonHelpers.ReplaceEnvironmentVariables(driveValue);
				String expandedDrive = ExpandValue(driveValue);
			} else {
				// Manual mode resolves the configured drive, then replaces environment variables,
				// in that order.
				String resolvedDrive = VariableExpander.Resolve(ActionBuildManagerGetter.Get(this), driveValue);
				resolvedDrive = CommonHelpers.ReplaceEnvironmentVariables(resolvedDrive);
				String expandedDrive = ExpandValue(resolvedDrive);
			}
			ExpandValue(pathValue);
		}

		// after execute
		internal override void AfterRun() {
			base.AfterRun();
			// The chosen letter is reported to later steps only in auto mode, where it was not
			// known beforehand.
			if(mapToNextAvailableDriveValue) {
				ActionLogWriter.Apply(this, String.Format(StringTable.ReadString(22844), driveValue));
			}
		}

		// settings pages
		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index) {
			base.AddSettingsPages(pages, ref index);
			SettingsPageAdder.AddPage(pages, new SubstAddSettingsControl());
		}

		// save
		internal override void SaveToXml(XmlNode node) {
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, driveValue, "drive");
			CommonHelpers.SetAttribute(node, pathValue, "path");
			CommonHelpers.SetAttribute(node, mapToNextAvailableDriveValue, "mapToNextAvailableDrive");
		}

		// load
		internal override void LoadFromXml(XmlNode node) {
			base.LoadFromXml(node);

			driveValue = CommonHelpers.GetAttribute(node, driveValue, "drive");
			pathValue = CommonHelpers.GetAttribute(node, pathValue, "path");
			mapToNextAvailableDriveValue = CommonHelpers.GetAttribute(node, mapToNextAvailableDriveValue, "mapToNextAvailableDrive");
		}

		// copy
		internal override void CopyFrom(Action action) {
			// The argument must be a SubstAdd; any other type leaves source null and the field
			// copies throw.
			base.CopyFrom(action);
			SubstAdd source = action as SubstAdd;
			driveValue = source.driveValue;
			pathValue = source.pathValue;
			mapToNextAvailableDriveValue = source.mapToNextAvailableDriveValue;
		}



		/// <summary>
		/// The drive argument depends on the mode: in auto mode a fixed string-table entry is used
		/// instead of driveValue, so the letter found in Execute is not passed here.
		/// </summary>
		internal override string GetDescription() {
			return String.Format(StringTable.ReadString(22960), pathValue,
				mapToNextAvailableDriveValue ?
				StringTable.ReadString(23021) :
				driveValue);
		}


	}
}
