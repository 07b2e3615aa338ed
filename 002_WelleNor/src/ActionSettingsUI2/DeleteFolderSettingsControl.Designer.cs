namespace WelleNor.ActionSettingsUI2
{
    sealed partial class DeleteFolderSettingsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.lbPath_Description = new CenteredLabel();
            this.cbIsPathInFolder = new DevExpress.XtraEditors.CheckEdit();
            this.cbOverrideFile = new DevExpress.XtraEditors.CheckEdit();
            this.ctl_choose = new FileListEditor();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsPathInFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOverrideFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.connectionLabel.Location = new System.Drawing.Point(10, 5);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "label1";
            this.connectionLabel.Size = new System.Drawing.Size(39, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Path:";
            // 
            // lbPath_Description
            // 
            this.lbPath_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPath_Description.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lbPath_Description.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbPath_Description.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbPath_Description.Location = new System.Drawing.Point(404, 5);
            this.lbPath_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbPath_Description.Name = "lbPath_Description";
            this.lbPath_Description.Size = new System.Drawing.Size(132, 12);
            this.lbPath_Description.TabIndex = 1;
            this.lbPath_Description.Text = "**You can use variables**";
            // 
            // cbIsPathInFolder
            // 
            this.cbIsPathInFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbIsPathInFolder.Location = new System.Drawing.Point(10, 237);
            this.cbIsPathInFolder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbIsPathInFolder.Name = "cbIsPathInFolder";
            this.cbIsPathInFolder.Properties.Caption = "Use file containing full path and folder names to delete";
            this.cbIsPathInFolder.Size = new System.Drawing.Size(189, 19);
            this.cbIsPathInFolder.TabIndex = 3;
            // 
            // cbOverrideFile
            // 
            this.cbOverrideFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbOverrideFile.Location = new System.Drawing.Point(10, 259);
            this.cbOverrideFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbOverrideFile.Name = "cbOverrideFile";
            this.cbOverrideFile.Properties.Caption = "Override destination file";
            this.cbOverrideFile.Size = new System.Drawing.Size(189, 19);
            this.cbOverrideFile.TabIndex = 4;
            // 
            // ctlChoose1
            // 
            this.ctl_choose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctl_choose.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.ctl_choose.Location = new System.Drawing.Point(10, 22);
            this.ctl_choose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ctl_choose.Name = "ctlChoose1";
            this.ctl_choose.Size = new System.Drawing.Size(526, 211);
            this.ctl_choose.TabIndex = 2;
            // 
            // DeleteFolderSettingsUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.lbPath_Description);
            this.Controls.Add(this.ctl_choose);
            this.Controls.Add(this.cbIsPathInFolder);
            this.Controls.Add(this.cbOverrideFile);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "DeleteFolderSettingsUI";
            this.Size = new System.Drawing.Size(553, 292);
            ((System.ComponentModel.ISupportInitialize)(this.cbIsPathInFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOverrideFile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private FileListEditor ctl_choose;
        private DevExpress.XtraEditors.CheckEdit cbIsPathInFolder;
        private DevExpress.XtraEditors.CheckEdit cbOverrideFile;
        private CenteredLabel lbPath_Description;
    }
}
