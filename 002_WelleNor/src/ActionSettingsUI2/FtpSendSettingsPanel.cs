/*
 * A WinForms panel for editing an FTP send action: a connection picker, a remote folder editor and
 * a subfolder checkbox. UpdateUIFromSettings loads the action's Connection, RemotePath and
 * IncludeSubfolders into these controls, and UpdateSettingsFromUI writes them back, so both expect
 * ActionSettings to hold an FTPSendCommand.
 */
using System.Windows.Forms;
using System.Drawing;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class FtpSendSettingsPanel : ActionSettingsControl {
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private PathPopupEditor edFTPServerPath;
		private DevExpress.XtraEditors.LabelControl labelDirectory;
		private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
		private ActionComboBoxEdit connectionSelector;
		public FtpSendSettingsPanel()
			: base() {
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the controls, batching each editor's property setup between BeginInit and EndInit
		/// while layout is suspended.
		/// </summary>
		private void InitializeComponent() {
			this.connectionSelector = new ActionComboBoxEdit();
			this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
			this.edFTPServerPath = new PathPopupEditor();
			this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edFTPServerPath.Settings)).BeginInit();
			this.SuspendLayout();
			// 
			// connectionSelector
			// 
			this.connectionSelector.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)| AnchorStyles.Right)));
			this.connectionSelector.Location = new Point(150, 15);
			this.connectionSelector.Margin = new Padding(3, 2, 3, 2);
			this.connectionSelector.Name = "ucFTPConnect1";
			this.connectionSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.connectionSelector.Properties.DropDownItemHeight = 20;
			this.connectionSelector.Size = new Size(378, 20);
			this.connectionSelector.TabIndex = 1;
			// 
			// checkIncludeSubfolders
			// 
			this.checkIncludeSubfolders.Location = new Point(17, 119);
			this.checkIncludeSubfolders.Margin = new Padding(3, 2, 3, 2);
			this.checkIncludeSubfolders.Name = "cbDoTheRestart";
			this.checkIncludeSubfolders.Properties.Caption = Strings.DestinationPath;
			this.checkIncludeSubfolders.Size = new Size(237, 19);
			this.checkIncludeSubfolders.TabIndex = 4;
			// 
			// edFTPServerPath
			// 
			this.edFTPServerPath.IsFolder = true;
			this.edFTPServerPath.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)| AnchorStyles.Right)));
			this.edFTPServerPath.Location = new Point(17, 75);
			this.edFTPServerPath.Margin = new Padding(3, 2, 3, 2);
			this.edFTPServerPath.Name = "edFTPServerPath";
			this.edFTPServerPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edFTPServerPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.edFTPServerPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.edFTPServerPath.Size = new Size(511, 20);
			this.edFTPServerPath.TabIndex = 3;
			// 
			// labelDirectory
			// 
			this.labelDirectory.Location = new Point(17, 57);
			this.labelDirectory.Margin = new Padding(3, 2, 3, 2);
			this.labelDirectory.Name = "labelControl2";
			this.labelDirectory.Size = new Size(51, 13);
			this.labelDirectory.TabIndex = 2;
			this.labelDirectory.Text = Strings.RemotePath;
			// 
			// connectionLabel
			// 
			this.connectionLabel.Location = new Point(17, 18);
			this.connectionLabel.Margin = new Padding(3, 2, 3, 2);
			this.connectionLabel.Name = "labelControl1";
			this.connectionLabel.Size = new Size(79, 13);
			this.connectionLabel.TabIndex = 0;
			this.connectionLabel.Text = Strings.LocalPath;
			// 
			// FtpSendSettingsPanel
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.connectionSelector);
			this.Controls.Add(this.checkIncludeSubfolders);
			this.Controls.Add(this.edFTPServerPath);
			this.Controls.Add(this.labelDirectory);
			this.Controls.Add(this.connectionLabel);
			this.Margin = new Padding(3, 2, 3, 2);
			this.Name = "FtpSendSettingsPanel";
			this.Size = new Size(550, 171);
			((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edFTPServerPath.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public override void UpdateUIFromSettings() {
			WelleNor.Actions.FTPSendCommand FtpSett = this.ActionSettings as WelleNor.Actions.FTPSendCommand;
			// The connection is matched against items of the FTPDefineConnection action type.
			connectionSelector.SetValue(typeof(WelleNor.Actions.FTPDefineConnection), FtpSett.Connection);
			CommonHelpers.SetValue(edFTPServerPath, FtpSett.RemotePath);
			CommonHelpers.SetValue(checkIncludeSubfolders, FtpSett.IncludeSubfolders);
		}

		/// <summary>
		/// Mirrors UpdateUIFromSettings field for field.
		/// </summary>
		public override void UpdateSettingsFromUI() {
			WelleNor.Actions.FTPSendCommand FtpSett = this.ActionSettings as WelleNor.Actions.FTPSendCommand;
			FtpSett.Connection = connectionSelector.GetValue();
			FtpSett.RemotePath = CommonHelpers.GetValue(edFTPServerPath);
			FtpSett.IncludeSubfolders = CommonHelpers.GetValue(checkIncludeSubfolders);
		}
	}
}
