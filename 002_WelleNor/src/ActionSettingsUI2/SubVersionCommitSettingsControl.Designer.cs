namespace WelleNor.ActionSettingsUI2
{
    partial class SubVersionCommitSettingsControl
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
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.text_04_01_Paths = new WelleNor.ActionSettingsUI2.FileListEditor();
            this.SuspendLayout();
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(14, 13);
            this.connectionLabel.Name = "label1";
            this.connectionLabel.Size = new System.Drawing.Size(31, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Output";
            // 
            // text_04_01_Paths
            // 
            this.text_04_01_Paths.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.text_04_01_Paths.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.text_04_01_Paths.Location = new System.Drawing.Point(14, 31);
            this.text_04_01_Paths.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.text_04_01_Paths.Name = "text_04_01_CommitMessage";
            this.text_04_01_Paths.Size = new System.Drawing.Size(619, 274);
            this.text_04_01_Paths.TabIndex = 1;
            // 
            // SubVersionCommitSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.text_04_01_Paths);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SubVersionCommitActionUI";
            this.Size = new System.Drawing.Size(648, 320);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private WelleNor.ActionSettingsUI2.FileListEditor text_04_01_Paths;
    }
}
