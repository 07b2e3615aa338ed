using System;
using System.Collections.Generic;
using System.Windows.Forms;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

using Image = System.Drawing.Image;

namespace WelleNor.Actions {
	/// <summary>
	/// Action that executes a file through the shell
	/// </summary>
	public sealed class ShellExecute : RunExternalProgramAction {

		/// <summary>
		/// Default constructor
		/// </summary>
		public ShellExecute() {
			// Waiting for the launched program to exit is off by default for shell launches.
			WaitForExitEnabled = false;
		}

		/// <summary>
		/// Gets the name of the action
		/// </summary>
		/// <returns></returns>
		internal override string GetDisplayName() {
			return "Shell Execute";
		}

		/// <summary>
		/// Gets the summary of the action
		/// </summary>
		/// <returns></returns>
		internal override string GetDescription() {
			string format = "Execute \"{0}\" with the arguments \"{1}\"";
			return CommonHelpers.Format(format, new object[] {ArgumentsText, ExePath});
		}

		/// <summary>
		/// Get image for list
		/// </summary>
		/// <returns></returns>
		internal override Image GetIcon() { return WelleNor.Properties.Resources.transform_go; }


		/// <summary>
		/// Executes the action
		/// </summary>
		/// <returns></returns>
		internal override bool RunProgram() {
			// Set on every run rather than once in the constructor, so loaded or copied settings
			// cannot change them. Output logging is off because a shell launch cannot redirect
			// standard output.
			UseShellExecute = true;
			LogOutputEnabled = false;
			return base.RunProgram();
		}

		/// <summary>
		/// Collect all pages that's included in the vistaframe for the action
		/// </summary>
		/// <param name="list"></param>
		/// <param name="selectedPage"></param>
		internal override void AddSettingsPages(List<IActionSettingsPage>list, ref int selectedPage) {
			// Base pages are added first, so the shell page comes after the external-program
			// pages.
			base.AddSettingsPages(list, ref selectedPage);
			list.Add(new ShellExecuteSettingsPanel());
		}
	}
}
