namespace WelleNor.ActionSettingsUI2
{
    sealed partial class SubVersionMoveSettingsControl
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
            this.sourceFilenameEdit = new PathPopupEditor();
            this.destinationFilenameEdit = new PathPopupEditor();
            this.subversionWCDirEdit = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.sourceFilenameEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFilenameEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subversionWCDirEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // sourceFilenameEdit
            // 
            this.sourceFilenameEdit.TabStop = true;
            this.sourceFilenameEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sourceFilenameEdit.Location = new System.Drawing.Point(13, 120);
            this.sourceFilenameEdit.Name = "sourceFilenameEdit";
            this.sourceFilenameEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.sourceFilenameEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.sourceFilenameEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sourceFilenameEdit.Size = new System.Drawing.Size(578, 20);
            this.sourceFilenameEdit.TabIndex = 5;
            // 
            // destinationFilenameEdit
            // 
            this.destinationFilenameEdit.TabStop = true;
            this.destinationFilenameEdit.Location = new System.Drawing.Point(169, 63);
            this.destinationFilenameEdit.Name = "destinationFilenameEdit";
            this.destinationFilenameEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.destinationFilenameEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.destinationFilenameEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.destinationFilenameEdit.Size = new System.Drawing.Size(164, 20);
            this.destinationFilenameEdit.TabIndex = 3;
            // 
            // subversionWCDirEdit
            // 
            this.subversionWCDirEdit.TabStop = true;
            this.subversionWCDirEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subversionWCDirEdit.Location = new System.Drawing.Point(13, 33);
            this.subversionWCDirEdit.Name = "subversionWCDirEdit";
            this.subversionWCDirEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.subversionWCDirEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.subversionWCDirEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.subversionWCDirEdit.Size = new System.Drawing.Size(578, 20);
            this.subversionWCDirEdit.TabIndex = 1;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(13, 101);
            this.labelNameHint.Name = "label4";
            this.labelNameHint.Size = new System.Drawing.Size(120, 13);
            this.labelNameHint.TabIndex = 4;
            this.labelNameHint.Text = "Source Target Filename";
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(13, 66);
            this.labelDirectory.Name = "label3";
            this.labelDirectory.Size = new System.Drawing.Size(133, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "Destination Target Filename";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(13, 14);
            this.connectionLabel.Name = "label1";
            this.connectionLabel.Size = new System.Drawing.Size(99, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Subversion WC Dir";
            // 
            // SubVersionMoveSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sourceFilenameEdit);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.destinationFilenameEdit);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.subversionWCDirEdit);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SubVersionMove";
            this.Size = new System.Drawing.Size(609, 195);
            ((System.ComponentModel.ISupportInitialize)(this.sourceFilenameEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFilenameEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subversionWCDirEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PathPopupEditor sourceFilenameEdit;
        private PathPopupEditor destinationFilenameEdit;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private PathPopupEditor subversionWCDirEdit;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
    }
}
