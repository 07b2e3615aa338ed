namespace WelleNor.ActionSettingsUI2
{
    partial class MercurialImportSettingsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private WelleNor.ActionSettingsUI2.PathPopupEditor TextEditImportEntryPath;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.CheckEdit CheckEditRecursive;
        private DevExpress.XtraEditors.CheckEdit CheckEditClearFirst;
        private DevExpress.XtraEditors.CheckEdit CheckEditOverwrite;
        private WelleNor.ActionSettingsUI2.PathPopupEditor TextEditCacheFolder;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit CheckEditMirrorLocalDownloadToRemoteDownload;
        private DevExpress.XtraEditors.CheckEdit CheckEditExecuteHttpGetAfterUploadFile;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl LabelDebug;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private WelleNor.ActionSettingsUI2.PathPopupEditor TextEditSwitch;
        private WelleNor.ActionSettingsUI2.PathPopupEditor TextEditTransferPath;
        private WelleNor.ActionSettingsUI2.PathPopupEditor TextEditTransferCommand;
        private WelleNor.ActionSettingsUI2.PathPopupEditor TextEditTransferCommandSwitches;
        private WelleNor.ActionSettingsUI2.PathPopupEditor TextEditDebugSwitch;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextEditImportEntryPath = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.CheckEditRecursive = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditClearFirst = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditOverwrite = new DevExpress.XtraEditors.CheckEdit();
            this.TextEditCacheFolder = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CheckEditMirrorLocalDownloadToRemoteDownload = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditExecuteHttpGetAfterUploadFile = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.LabelDebug = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TextEditSwitch = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.TextEditTransferPath = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.TextEditTransferCommand = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.TextEditTransferCommandSwitches = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.TextEditDebugSwitch = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditImportEntryPath.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditRecursive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditClearFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditOverwrite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditCacheFolder.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditMirrorLocalDownloadToRemoteDownload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditExecuteHttpGetAfterUploadFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditSwitch.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditTransferPath.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditTransferCommand.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditTransferCommandSwitches.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditDebugSwitch.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // TextEditImportEntryPath
            // 
            this.TextEditImportEntryPath.TabStop = true;
            this.TextEditImportEntryPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEditImportEntryPath.Location = new System.Drawing.Point(11, 27);
            this.TextEditImportEntryPath.Name = "TextEditImportEntryPath";
            this.TextEditImportEntryPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.TextEditImportEntryPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.TextEditImportEntryPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.TextEditImportEntryPath.Size = new System.Drawing.Size(470, 20);
            this.TextEditImportEntryPath.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Entry path";
            // 
            // CheckEditRecursive
            // 
            this.CheckEditRecursive.Location = new System.Drawing.Point(183, 314);
            this.CheckEditRecursive.Name = "CheckEditRecursive";
            this.CheckEditRecursive.Properties.Caption = "Recursive";
            this.CheckEditRecursive.Size = new System.Drawing.Size(146, 19);
            this.CheckEditRecursive.TabIndex = 17;
            // 
            // CheckEditClearFirst
            // 
            this.CheckEditClearFirst.Location = new System.Drawing.Point(11, 289);
            this.CheckEditClearFirst.Name = "CheckEditClearFirst";
            this.CheckEditClearFirst.Properties.Caption = "Clear first";
            this.CheckEditClearFirst.Size = new System.Drawing.Size(146, 19);
            this.CheckEditClearFirst.TabIndex = 14;
            // 
            // CheckEditOverwrite
            // 
            this.CheckEditOverwrite.Location = new System.Drawing.Point(11, 314);
            this.CheckEditOverwrite.Name = "CheckEditOverwrite";
            this.CheckEditOverwrite.Properties.Caption = "Overwrite";
            this.CheckEditOverwrite.Size = new System.Drawing.Size(146, 19);
            this.CheckEditOverwrite.TabIndex = 16;
            // 
            // TextEditCacheFolder
            // 
            this.TextEditCacheFolder.TabStop = true;
            this.TextEditCacheFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEditCacheFolder.Location = new System.Drawing.Point(11, 72);
            this.TextEditCacheFolder.Name = "TextEditCacheFolder";
            this.TextEditCacheFolder.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.TextEditCacheFolder.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.TextEditCacheFolder.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.TextEditCacheFolder.Size = new System.Drawing.Size(470, 20);
            this.TextEditCacheFolder.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 53);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(50, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Cache path";
            // 
            // CheckEditMirrorLocalDownloadToRemoteDownload
            // 
            this.CheckEditMirrorLocalDownloadToRemoteDownload.Location = new System.Drawing.Point(11, 339);
            this.CheckEditMirrorLocalDownloadToRemoteDownload.Name = "CheckEditMirrorLocalDownloadToRemoteDownload";
            this.CheckEditMirrorLocalDownloadToRemoteDownload.Properties.Caption = "Mirror local download to remote download";
            this.CheckEditMirrorLocalDownloadToRemoteDownload.Size = new System.Drawing.Size(146, 19);
            this.CheckEditMirrorLocalDownloadToRemoteDownload.TabIndex = 18;
            // 
            // CheckEditExecuteHttpGetAfterUploadFile
            // 
            this.CheckEditExecuteHttpGetAfterUploadFile.Location = new System.Drawing.Point(183, 289);
            this.CheckEditExecuteHttpGetAfterUploadFile.Name = "CheckEditExecuteHttpGetAfterUploadFile";
            this.CheckEditExecuteHttpGetAfterUploadFile.Properties.Caption = "Execute HTTP GET after upload";
            this.CheckEditExecuteHttpGetAfterUploadFile.Size = new System.Drawing.Size(146, 19);
            this.CheckEditExecuteHttpGetAfterUploadFile.TabIndex = 15;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(226, 190);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(26, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "Switch";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 188);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(27, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Path*";
            // 
            // LabelDebug
            // 
            this.LabelDebug.Location = new System.Drawing.Point(11, 143);
            this.LabelDebug.Name = "LabelDebug";
            this.LabelDebug.Size = new System.Drawing.Size(123, 13);
            this.LabelDebug.TabIndex = 6;
            this.LabelDebug.Text = "Send debug information to:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 98);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Transfer settings";
            // 
            // TextEditSwitch
            // 
            this.TextEditSwitch.TabStop = true;
            this.TextEditSwitch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEditSwitch.Location = new System.Drawing.Point(226, 209);
            this.TextEditSwitch.Name = "TextEditSwitch";
            this.TextEditSwitch.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.TextEditSwitch.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.TextEditSwitch.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.TextEditSwitch.Size = new System.Drawing.Size(256, 20);
            this.TextEditSwitch.TabIndex = 11;
            // 
            // TextEditTransferPath
            // 
            this.TextEditTransferPath.TabStop = true;
            this.TextEditTransferPath.Location = new System.Drawing.Point(11, 207);
            this.TextEditTransferPath.Name = "TextEditTransferPath";
            this.TextEditTransferPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.TextEditTransferPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.TextEditTransferPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.TextEditTransferPath.Size = new System.Drawing.Size(181, 20);
            this.TextEditTransferPath.TabIndex = 9;
            // 
            // TextEditTransferCommand
            // 
            this.TextEditTransferCommand.TabStop = true;
            this.TextEditTransferCommand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEditTransferCommand.Location = new System.Drawing.Point(11, 162);
            this.TextEditTransferCommand.Name = "TextEditTransferCommand";
            this.TextEditTransferCommand.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.TextEditTransferCommand.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.TextEditTransferCommand.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.TextEditTransferCommand.Size = new System.Drawing.Size(470, 20);
            this.TextEditTransferCommand.TabIndex = 7;
            // 
            // TextEditTransferCommandSwitches
            // 
            this.TextEditTransferCommandSwitches.TabStop = true;
            this.TextEditTransferCommandSwitches.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEditTransferCommandSwitches.Location = new System.Drawing.Point(11, 117);
            this.TextEditTransferCommandSwitches.Name = "TextEditTransferCommandSwitches";
            this.TextEditTransferCommandSwitches.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.TextEditTransferCommandSwitches.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.TextEditTransferCommandSwitches.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.TextEditTransferCommandSwitches.Size = new System.Drawing.Size(470, 20);
            this.TextEditTransferCommandSwitches.TabIndex = 5;
            // 
            // TextEditDebugSwitch
            // 
            this.TextEditDebugSwitch.TabStop = true;
            this.TextEditDebugSwitch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEditDebugSwitch.Location = new System.Drawing.Point(11, 252);
            this.TextEditDebugSwitch.Name = "TextEditDebugSwitch";
            this.TextEditDebugSwitch.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.TextEditDebugSwitch.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.TextEditDebugSwitch.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.TextEditDebugSwitch.Size = new System.Drawing.Size(470, 20);
            this.TextEditDebugSwitch.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 233);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Debug log";
            // 
            // MercurialImportSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.LabelDebug);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TextEditDebugSwitch);
            this.Controls.Add(this.TextEditSwitch);
            this.Controls.Add(this.TextEditTransferPath);
            this.Controls.Add(this.TextEditTransferCommand);
            this.Controls.Add(this.TextEditTransferCommandSwitches);
            this.Controls.Add(this.CheckEditExecuteHttpGetAfterUploadFile);
            this.Controls.Add(this.CheckEditMirrorLocalDownloadToRemoteDownload);
            this.Controls.Add(this.CheckEditOverwrite);
            this.Controls.Add(this.CheckEditClearFirst);
            this.Controls.Add(this.CheckEditRecursive);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TextEditCacheFolder);
            this.Controls.Add(this.TextEditImportEntryPath);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MercurialImport";
            this.Size = new System.Drawing.Size(498, 379);
            ((System.ComponentModel.ISupportInitialize)(this.TextEditImportEntryPath.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditRecursive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditClearFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditOverwrite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditCacheFolder.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditMirrorLocalDownloadToRemoteDownload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditExecuteHttpGetAfterUploadFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditSwitch.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditTransferPath.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditTransferCommand.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditTransferCommandSwitches.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditDebugSwitch.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
