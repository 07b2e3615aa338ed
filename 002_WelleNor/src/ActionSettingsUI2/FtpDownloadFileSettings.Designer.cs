namespace WelleNor.ActionSettingsUI2
{
    internal sealed class FtpDownloadFileSettings : WelleNor.ActionSettingsUI2.ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private DevExpress.XtraEditors.LabelControl labelNameHint;
		private PathPopupEditor remotePathEdit;
		private PathPopupEditor localPathEdit;
		private DevExpress.XtraEditors.LabelControl labelDirectory;
		private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
		private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
		private ActionComboBoxEdit connectionSelector;
		private EnumComboBox fileHandlingModeSelector;

		public FtpDownloadFileSettings()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                if (this.components != null) 
                    this.components.Dispose();
            }
            base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelleNor.ActionSettingsUI2.FtpDownloadFileSettings));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.fileHandlingModeSelector = new WelleNor.ActionSettingsUI2.EnumComboBox();
            this.connectionSelector = new WelleNor.ActionSettingsUI2.ActionComboBoxEdit();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.localPathEdit = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.remotePathEdit = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.fileHandlingModeSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localPathEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remotePathEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEdit1
            // 
            this.fileHandlingModeSelector.Location = new System.Drawing.Point(139, 136);
            this.fileHandlingModeSelector.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fileHandlingModeSelector.Name = "comboBoxEdit1";
            this.fileHandlingModeSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fileHandlingModeSelector.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.fileHandlingModeSelector.Size = new System.Drawing.Size(165, 20);
            this.fileHandlingModeSelector.TabIndex = 7;
            // 
            // buttonEdit1
            // 
            this.connectionSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.connectionSelector.Location = new System.Drawing.Point(116, 10);
            this.connectionSelector.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector.Name = "buttonEdit1";
            this.connectionSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionSelector.Properties.DropDownItemHeight = 20;
            this.connectionSelector.Size = new System.Drawing.Size(455, 20);
            this.connectionSelector.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(16, 138);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = "labelControl6";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(89, 13);
            this.connectionSelectorLabel.TabIndex = 6;
            this.connectionSelectorLabel.Text = "When file already exists:";
            // 
            // checkEdit1
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(16, 184);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = "checkEdit1";
            this.checkIncludeSubfolders.Properties.Caption = "Keep the file timestamp unchanged when the file has been changed on the server.";
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 8;
            // 
            // RemoteFolderBox
            // 
            this.localPathEdit.ActionMode = true;
            this.localPathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.localPathEdit.Location = new System.Drawing.Point(16, 63);
            this.localPathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.localPathEdit.Name = "RemoteFolderBox";
            this.localPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.localPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.localPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.localPathEdit.Size = new System.Drawing.Size(555, 20);
            this.localPathEdit.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelDirectory.Location = new System.Drawing.Point(16, 45);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelControl1";
            this.labelDirectory.Size = new System.Drawing.Size(85, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "Save file into local:";
            // 
            // LocalFolderBox
            // 
            this.remotePathEdit.ActionMode = true;
            this.remotePathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.remotePathEdit.Location = new System.Drawing.Point(16, 103);
            this.remotePathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.remotePathEdit.Name = "LocalFolderBox";
            this.remotePathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("LocalFolderBox.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", "add", null, true)});
            this.remotePathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.remotePathEdit.Settings.UseFileDialog = true;
            this.remotePathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.remotePathEdit.Size = new System.Drawing.Size(555, 20);
            this.remotePathEdit.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelNameHint.Location = new System.Drawing.Point(16, 85);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelControl2";
            this.labelNameHint.Size = new System.Drawing.Size(72, 13);
            this.labelNameHint.TabIndex = 4;
            this.labelNameHint.Text = "File on server:";
            // 
            // labelControl5
            // 
            this.connectionLabel.Location = new System.Drawing.Point(16, 12);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl5";
            this.connectionLabel.Size = new System.Drawing.Size(79, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Connection type:";
            // 
            // FTPFileDownloadUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileHandlingModeSelector);
            this.Controls.Add(this.connectionSelector);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Controls.Add(this.localPathEdit);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.remotePathEdit);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FTPFileDownloadUI";
            this.Size = new System.Drawing.Size(586, 224);
            ((System.ComponentModel.ISupportInitialize)(this.fileHandlingModeSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localPathEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remotePathEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		public override void UpdateUIFromSettings()
		{
            WelleNor.Actions.FTPDownloadFile action = ActionSettings as WelleNor.Actions.FTPDownloadFile;
            this.connectionSelector.SetValue(typeof(WelleNor.Actions.FTPDefineConnection), action.ftpConnectionId);
            CommonHelpers.SetValue(this.remotePathEdit, action.remoteFile);
            CommonHelpers.SetValue(this.localPathEdit, action.localFile);
            CommonHelpers.SetValue(this.checkIncludeSubfolders, action.loggingEnabled);
            WelleNor.Actions.ExistingFileHandlingMode[] modes = new WelleNor.Actions.ExistingFileHandlingMode[] { WelleNor.Actions.ExistingFileHandlingMode.OverwriteIfNewer, WelleNor.Actions.ExistingFileHandlingMode.OverwriteIfOlder };
            this.fileHandlingModeSelector.SetValue<WelleNor.Actions.ExistingFileHandlingMode>(action.overwriteMode, modes);
		}

		public override void UpdateSettingsFromUI()
		{
            WelleNor.Actions.FTPDownloadFile action = ActionSettings as WelleNor.Actions.FTPDownloadFile;
            action.ftpConnectionId = connectionSelector.GetValue();
            action.remoteFile = CommonHelpers.GetValue(remotePathEdit);
            action.localFile = CommonHelpers.GetValue(localPathEdit);
            action.loggingEnabled = CommonHelpers.GetValue(checkIncludeSubfolders);
            action.overwriteMode = fileHandlingModeSelector.GetValue<WelleNor.Actions.ExistingFileHandlingMode>();
		}
    }
}
