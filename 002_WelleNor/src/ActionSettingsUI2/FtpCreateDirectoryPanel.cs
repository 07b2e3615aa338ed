/*
 * Copies an FTP create-directory action's settings between the action and this panel's editors:
 * the connection id, the remote directory and the logging flag. UpdateUIFromSettings fills the
 * editors, and UpdateSettingsFromUI writes the edited values back.
 */
using System.Windows.Forms;
using System.Linq.Expressions;
using DevExpress.XtraEditors;
using WelleNor.ActionSettingsUI;

namespace WelleNor.ActionSettingsUI2 {
	internal sealed partial class FtpCreateDirectoryPanel : ActionSettingsControl {
		public override void UpdateUIFromSettings() {
			// ActionSettings must be a FTPCreateDirectory. Any other type leaves settings null,
			// and the next line throws.
			var settings = ActionSettings as WelleNor.Actions.FTPCreateDirectory;
			connectionSelector.SetValue(typeof(WelleNor.Actions.FTPDefineConnection), settings.ftpConnectionId);
			CommonHelpers.SetValue(pathEdit, settings.remoteDirectory);
			CommonHelpers.SetValue(checkIncludeSubfolders, settings.loggingEnabled);
		}

		public override void UpdateSettingsFromUI()
		{
			var settings = ActionSettings as WelleNor.Actions.FTPCreateDirectory;
			settings.ftpConnectionId = connectionSelector.GetValue();
			settings.remoteDirectory = CommonHelpers.GetValue(pathEdit);
			settings.loggingEnabled = CommonHelpers.GetValue(checkIncludeSubfolders);
		}
	}
}
