namespace WelleNor.ActionSettingsUI2
{
    partial class SftpDirectoryIteratorSettingsPanel
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor pathEdit;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
        private DevExpress.XtraEditors.CheckEdit checkSkipHidden;
        private DevExpress.XtraEditors.CheckEdit checkFollowLinks;
        private PathPopupEditor wildcardEdit;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private ActionComboBoxEdit connectionSelector2;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.connectionSelector2 = new ActionComboBoxEdit();
            this.wildcardEdit = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.checkFollowLinks = new DevExpress.XtraEditors.CheckEdit();
            this.checkSkipHidden = new DevExpress.XtraEditors.CheckEdit();
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.pathEdit = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wildcardEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFollowLinks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSkipHidden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionSelector2
            // 
            this.connectionSelector2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)  
            | System.Windows.Forms.AnchorStyles.Right));
            this.connectionSelector2.Location = new System.Drawing.Point(134, 12);
            this.connectionSelector2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector2.Name = "comboUIConnectionItemChooser1";
            this.connectionSelector2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionSelector2.Properties.DropDownItemHeight = 20;
            this.connectionSelector2.Size = new System.Drawing.Size(432, 20);
            this.connectionSelector2.TabIndex = 1;
            // 
            // wildcardEdit
            // 
            this.wildcardEdit.TabStop = true;
            this.wildcardEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)  
            | System.Windows.Forms.AnchorStyles.Right));
            this.wildcardEdit.Location = new System.Drawing.Point(14, 116);
            this.wildcardEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.wildcardEdit.Name = "textEdit1";
            this.wildcardEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.wildcardEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.wildcardEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.wildcardEdit.Size = new System.Drawing.Size(552, 20);
            this.wildcardEdit.TabIndex = 5;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(14, 98);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelControl4";
            this.labelNameHint.Size = new System.Drawing.Size(125, 13);
            this.labelNameHint.TabIndex = 4;
            this.labelNameHint.Text = "(Optional) Exclude pattern:";
            // 
            // checkFollowLinks
            // 
            this.checkFollowLinks.Location = new System.Drawing.Point(171, 139);
            this.checkFollowLinks.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkFollowLinks.Name = "cbFind_In_Path_Need_Write_Permission";
            this.checkFollowLinks.Properties.Caption = "Check if the FTP Path need write permission";
            this.checkFollowLinks.Size = new System.Drawing.Size(171, 19);
            this.checkFollowLinks.TabIndex = 7;
            // 
            // checkSkipHidden
            // 
            this.checkSkipHidden.Location = new System.Drawing.Point(14, 139);
            this.checkSkipHidden.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkSkipHidden.Name = "cbFind_In_Current_Dir_Including_Sub_Dirs";
            this.checkSkipHidden.Properties.Caption = "Find In Sub Dirs";
            this.checkSkipHidden.Size = new System.Drawing.Size(138, 19);
            this.checkSkipHidden.TabIndex = 6;
            // 
            // checkIncludeSubfolders
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(14, 181);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = "cbFind_In_Current_Dir_Only";
            this.checkIncludeSubfolders.Properties.Caption = "Find in current dir line";
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 8;
            // 
            // pathEdit
            // 
            this.pathEdit.TabStop = true;
            this.pathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)  
            | System.Windows.Forms.AnchorStyles.Right));
            this.pathEdit.Location = new System.Drawing.Point(14, 72);
            this.pathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pathEdit.Name = "textMatchPattern";
            this.pathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.pathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pathEdit.Size = new System.Drawing.Size(552, 20);
            this.pathEdit.TabIndex = 3;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(14, 54);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelControl2";
            this.labelDirectory.Size = new System.Drawing.Size(88, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "(Optional) Pattern:";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(14, 15);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl5";
            this.connectionLabel.Size = new System.Drawing.Size(85, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Current FTP path:";
            // 
            // WelleNorSFTPFindDir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelector2);
            this.Controls.Add(this.wildcardEdit);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.checkFollowLinks);
            this.Controls.Add(this.checkSkipHidden);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Controls.Add(this.pathEdit);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "WelleNorSFTPFindDir";
            this.Size = new System.Drawing.Size(583, 219);
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wildcardEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFollowLinks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSkipHidden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
