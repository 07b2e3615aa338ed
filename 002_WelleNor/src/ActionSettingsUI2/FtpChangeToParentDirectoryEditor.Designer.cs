namespace WelleNor.ActionSettingsUI2
{
    partial class FtpChangeToParentDirectoryEditor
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionSelector2
            // 
            this.connectionSelector2.Location = new System.Drawing.Point(158, 15);
            this.connectionSelector2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector2.Name = "connectionSelector2";
            this.connectionSelector2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionSelector2.Properties.DropDownItemHeight = 20;
            this.connectionSelector2.Size = new System.Drawing.Size(309, 20);
            this.connectionSelector2.TabIndex = 7;
            // 
            // checkIncludeSubfolders
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(19, 63);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = "checkEditDeepestRelative";
            this.checkIncludeSubfolders.Properties.Caption = "Change to the deepest relative parent";
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 6;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(21, 18);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl1";
            this.connectionLabel.Size = new System.Drawing.Size(85, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Change to parent:";
            // 
            // FtpChangeToParentDirectoryEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelector2);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FTPChangeToParentDirectoryDialog";
            this.Size = new System.Drawing.Size(534, 119);
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
        private ActionComboBoxEdit connectionSelector2;


    }
}
