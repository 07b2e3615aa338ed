namespace WelleNor.ActionSettingsUI2
{
    sealed partial class SftpDeleteDirectoryEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components ;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor pathEdit;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
        private DevExpress.XtraEditors.CheckEdit checkRecursiveDelete;
        private DevExpress.XtraEditors.CheckEdit checkFailWhenMissing;
        private ActionComboBoxEdit connectionSelector2;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.connectionSelector2 = new ActionComboBoxEdit();
            this.checkFailWhenMissing = new DevExpress.XtraEditors.CheckEdit();
            this.checkRecursiveDelete = new DevExpress.XtraEditors.CheckEdit();
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.pathEdit = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFailWhenMissing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecursiveDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionSelector2
            // 
            this.connectionSelector2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.connectionSelector2.Location = new System.Drawing.Point(130, 11);
            this.connectionSelector2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector2.Name = "cbSFTPConnection";
            this.connectionSelector2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionSelector2.Properties.DropDownItemHeight = 20;
            this.connectionSelector2.Size = new System.Drawing.Size(393, 20);
            this.connectionSelector2.TabIndex = 1;
            // 
            // checkFailWhenMissing
            // 
            this.checkFailWhenMissing.Location = new System.Drawing.Point(13, 115);
            this.checkFailWhenMissing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkFailWhenMissing.Name = "CkRecursive";
            this.checkFailWhenMissing.Properties.Caption = "Recursively delete folder and sub-folders:";
            this.checkFailWhenMissing.Size = new System.Drawing.Size(237, 19);
            this.checkFailWhenMissing.TabIndex = 5;
            // 
            // checkRecursiveDelete
            // 
            this.checkRecursiveDelete.Location = new System.Drawing.Point(13, 93);
            this.checkRecursiveDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkRecursiveDelete.Name = "ckErrorOnNoFiles";
            this.checkRecursiveDelete.Properties.Caption = "Error action if no files are found to delete:";
            this.checkRecursiveDelete.Size = new System.Drawing.Size(237, 19);
            this.checkRecursiveDelete.TabIndex = 4;
            // 
            // checkIncludeSubfolders
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(13, 157);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = "ckRecursiveFail";
            this.checkIncludeSubfolders.Properties.Caption = "Error action if recursive delete fails:";
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 6;
            // 
            // pathEdit
            // 
            this.pathEdit.TabStop = true;
            this.pathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pathEdit.Location = new System.Drawing.Point(13, 71);
            this.pathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pathEdit.Name = "EdtRemoteFile";
            this.pathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.pathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pathEdit.Size = new System.Drawing.Size(511, 20);
            this.pathEdit.TabIndex = 3;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(13, 53);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelControl3";
            this.labelDirectory.Size = new System.Drawing.Size(88, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "Remote File/Folder:";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(13, 14);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "label11";
            this.connectionLabel.Size = new System.Drawing.Size(85, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Use Connection:";
            // 
            // SftpDeleteDirectoryEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelector2);
            this.Controls.Add(this.checkFailWhenMissing);
            this.Controls.Add(this.checkRecursiveDelete);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Controls.Add(this.pathEdit);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SFTPDeleteUI";
            this.Size = new System.Drawing.Size(541, 202);
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFailWhenMissing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecursiveDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
