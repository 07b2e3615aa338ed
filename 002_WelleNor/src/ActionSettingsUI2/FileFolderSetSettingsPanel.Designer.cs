namespace WelleNor.ActionSettingsUI2
{
    partial class FileFolderSetSettingsPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private ActionComboBoxEdit FolderSetSelection;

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
            this.FolderSetSelection = new ActionComboBoxEdit();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.FolderSetSelection.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FolderSet
            // 
            this.FolderSetSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FolderSetSelection.Location = new System.Drawing.Point(129, 15);
            this.FolderSetSelection.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FolderSetSelection.Name = "FolderSet";
            this.FolderSetSelection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FolderSetSelection.Properties.DropDownRows = 20;
            this.FolderSetSelection.Size = new System.Drawing.Size(353, 20);
            this.FolderSetSelection.TabIndex = 7;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(20, 17);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(73, 13);
            this.connectionLabel.TabIndex = 6;
            this.connectionLabel.Text = "Source Folder Set";
            // 
            // FileFolderSetSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FolderSetSelection);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FileFolderSetSettingsPanel";
            this.Size = new System.Drawing.Size(506, 67);
            ((System.ComponentModel.ISupportInitialize)(this.FolderSetSelection.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion



    }
}
