namespace WelleNor.ActionSettingsUI2
{
    partial class FtpDeleteFileSettingsUI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.connectionSelector = new WelleNor.ActionSettingsUI2.ActionComboBoxEdit();
            this.recursiveCheck = new DevExpress.XtraEditors.CheckEdit();
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.localPathEdit = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recursiveCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localPathEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionSelector
            // 
            this.connectionSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.connectionSelector.Location = new System.Drawing.Point(123, 15);
            this.connectionSelector.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector.Name = "connectionDefinitions";
            this.connectionSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionSelector.Properties.DropDownItemHeight = 20;
            this.connectionSelector.Size = new System.Drawing.Size(469, 20);
            this.connectionSelector.TabIndex = 1;
            // 
            // recursiveCheck
            // 
            this.recursiveCheck.Location = new System.Drawing.Point(19, 98);
            this.recursiveCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.recursiveCheck.Name = "rbDeleteFile";
            this.recursiveCheck.Properties.Caption = "Delete FTP file";
            this.recursiveCheck.Size = new System.Drawing.Size(237, 19);
            this.recursiveCheck.TabIndex = 4;
            // 
            // checkIncludeSubfolders
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(19, 139);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = "rbDeleteFileSpec";
            this.checkIncludeSubfolders.Properties.Caption = "Delete all files in FTP folder";
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 5;
            // 
            // localPathEdit
            // 
            this.localPathEdit.AllowDrop = true;
            this.localPathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.localPathEdit.Location = new System.Drawing.Point(19, 75);
            this.localPathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.localPathEdit.Name = "txtFileSpec";
            this.localPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.localPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.localPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.localPathEdit.Size = new System.Drawing.Size(573, 20);
            this.localPathEdit.TabIndex = 3;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(19, 57);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "label2";
            this.labelDirectory.Size = new System.Drawing.Size(60, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "FTP filename";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(19, 18);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "label1";
            this.connectionLabel.Size = new System.Drawing.Size(79, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "FTP connection:";
            // 
            // FtpDeleteFileSettingsUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelector);
            this.Controls.Add(this.recursiveCheck);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Controls.Add(this.localPathEdit);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FTPDeleteUI";
            this.Size = new System.Drawing.Size(617, 216);
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recursiveCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localPathEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor localPathEdit;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
        private DevExpress.XtraEditors.CheckEdit recursiveCheck;
        private ActionComboBoxEdit connectionSelector;
    }
}
