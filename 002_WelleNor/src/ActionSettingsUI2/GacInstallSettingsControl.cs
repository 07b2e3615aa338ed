/*
 * Ties a GacInstall settings object to the controls built in InitializeComponent.
 * UpdateUIFromSettings copies each setting into its editor and then refreshes which editors are
 * enabled, and UpdateSettingsFromUI reads the editors back into the same object. The check-change
 * handlers rerun the enable logic, so it follows the local/global radio pair and the overwrite
 * box.
 */
using System;
using DevExpress.XtraEditors;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed partial class GacInstallSettingsControl : ActionSettingsControl {
		public GacInstallSettingsControl() {
			InitializeComponent();
		}

		public override void UpdateSettingsFromUI()
		{
			var settings = ActionSettings as GacInstall;
			settings.AssemblyPath = CommonHelpers.GetValue(textAssemblyPath);
			settings.RequireVersion = CommonHelpers.GetValue(checkRequireVersion);
			settings.NamePattern = CommonHelpers.GetValue(textNamePattern);
			settings.DestinationPath = CommonHelpers.GetValue(textDestinationPath);
			settings.FilePattern = CommonHelpers.GetValue(textFilePattern);
			settings.RequireStrongName = CommonHelpers.GetValue(checkRequireStrongName);
			// Keep this order matched to the check box array passed with it and to the array in
			// UpdateUIFromSettings, so both directions pair File, Name and List with the same
			// boxes.
			AssemblySource[] enumValues = {AssemblySource.File, AssemblySource.Name, AssemblySource.List};
			settings.Source = CommonHelpers.GetValue<AssemblySource>(
				new CheckEdit[] {checkSourceFile, checkSourceName, checkSourceList},
				enumValues);
			settings.AllowOverwrite = CommonHelpers.GetValue(checkAllowOverwrite);
			settings.UseLocal = CommonHelpers.GetValue(checkUseLocal);
		}

		public override void UpdateUIFromSettings() {
			var settings = ActionSettings as GacInstall;
			CommonHelpers.SetValue(textAssemblyPath, settings.AssemblyPath);
			CommonHelpers.SetValue(checkRequireVersion, settings.RequireVersion);
			CommonHelpers.SetValue(textNamePattern, settings.NamePattern);
			CommonHelpers.SetValue(textDestinationPath, settings.DestinationPath);
			CommonHelpers.SetValue(textFilePattern, settings.FilePattern);
			CommonHelpers.SetValue(checkRequireStrongName, settings.RequireStrongName);
			AssemblySource[] enumValues = {AssemblySource.File, AssemblySource.Name, AssemblySource.List};
			CommonHelpers.SetValue<AssemblySource>(
				new CheckEdit[] {checkSourceFile, checkSourceName, checkSourceList},
				enumValues, settings.Source);
			CommonHelpers.SetValue(checkAllowOverwrite, settings.AllowOverwrite);
			CommonHelpers.SetValue(checkUseLocal, settings.UseLocal);
			// The global box is set to the inverse of UseLocal, so exactly one box of radio group
			// 1 shows as checked.
			CommonHelpers.SetValue(checkUseGlobal, !settings.UseLocal);
			// This runs last because it reads the Checked states loaded just above.
			UpdateEnabledState();
		}

		/// <summary>
		/// Name is offered only in global mode and File only in local mode, while List stays
		/// enabled in both. For example, with local checked and overwrite off, File is enabled,
		/// Name is disabled and all three text editors are disabled.
		/// </summary>
		void UpdateEnabledState() {
			checkSourceName.Enabled = !checkUseLocal.Checked;
			checkSourceFile.Enabled = checkUseLocal.Checked;
			bool allowOverwrite = checkAllowOverwrite.Checked;
			textFilePattern.Enabled = allowOverwrite;
			textDestinationPath.Enabled = allowOverwrite;
			textNamePattern.Enabled = allowOverwrite;
		}

		void OnLocalCheckChanged(object sender, EventArgs e)  { 
			UpdateEnabledState(); 
		}

		void OnAllowOverwriteCheckChanged(object sender, EventArgs e)  { 
			UpdateEnabledState(); 
		}
		
		void OnGlobalCheckChanged(object sender, EventArgs e) {
			UpdateEnabledState();
		}
	}
}
