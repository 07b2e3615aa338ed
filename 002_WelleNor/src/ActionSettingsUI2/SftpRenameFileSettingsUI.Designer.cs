namespace WelleNor.ActionSettingsUI2
{
    partial class SftpRenameFileSettingsUI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor oldPathEdit;
        /// <summary>
        /// Its checked state is stored in the step's Logging setting.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private PathPopupEditor newPathEdit;
        /// <summary>
        /// Selector for an earlier defined connection; it stores the connection's id, not its name.
        /// </summary>
        private ActionComboBoxEdit connectionSelector2;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The container stays null unless the designer adds container-owned components;
                // child controls are disposed by the base class through its Controls collection.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whatever the value of disposing, so the base control can release its window
            // handle.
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
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.newPathEdit = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.oldPathEdit = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newPathEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oldPathEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionSelector2
            // 
            this.connectionSelector2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.connectionSelector2.Location = new System.Drawing.Point(138, 15);
            this.connectionSelector2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector2.Name = "SFTPRenameFile_AssemblyNameBtnEdt";
            this.connectionSelector2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.connectionSelector2.Properties.DropDownItemHeight = 20;
            this.connectionSelector2.Size = new System.Drawing.Size(451, 20);
            this.connectionSelector2.TabIndex = 1;
            // 
            // checkIncludeSubfolders
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(15, 159);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = "SFTPRenameFile_OverwriteCheckEdt";
            this.checkIncludeSubfolders.Properties.Caption = "Overwrite target file, if it already exists";
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 6;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(17, 102);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelControl5";
            this.labelNameHint.Size = new System.Drawing.Size(69, 13);
            this.labelNameHint.TabIndex = 4;
            this.labelNameHint.Text = "New file name";
            // 
            // newPathEdit
            // 
            this.newPathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.newPathEdit.EnterMoveNextControl = true;
            this.newPathEdit.Location = new System.Drawing.Point(17, 119);
            this.newPathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.newPathEdit.Name = "SFTPRenameFile_TargetRemoteFileBtnEdt";
            this.newPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.newPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.newPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.newPathEdit.Size = new System.Drawing.Size(572, 20);
            this.newPathEdit.TabIndex = 5;
            // 
            // oldPathEdit
            // 
            this.oldPathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.oldPathEdit.EnterMoveNextControl = true;
            this.oldPathEdit.Location = new System.Drawing.Point(17, 75);
            this.oldPathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.oldPathEdit.Name = "SFTPRenameFile_RemoteFileBtnEdt";
            this.oldPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.oldPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.oldPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.oldPathEdit.Size = new System.Drawing.Size(572, 20);
            this.oldPathEdit.TabIndex = 3;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(17, 18);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl7";
            this.connectionLabel.Size = new System.Drawing.Size(85, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Name of connection";
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(17, 57);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelControl2";
            this.labelDirectory.Size = new System.Drawing.Size(64, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "Rename File";
            // 
            // SftpRenameFileSettingsUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelector2);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Controls.Add(this.newPathEdit);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.oldPathEdit);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SFTPRenameFileEditor";
            this.Size = new System.Drawing.Size(609, 218);
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newPathEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oldPathEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
