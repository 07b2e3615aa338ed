namespace WelleNor.ActionSettingsUI2
{
    partial class RegistryDeleteValueEditor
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
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.chkFailIfMissing = new DevExpress.XtraEditors.CheckEdit();
            this.txtValueName = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.chkFailIfMissing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValueName.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(14, 151);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelControl2";
            this.labelDirectory.Size = new System.Drawing.Size(60, 13);
            this.labelDirectory.TabIndex = 6;
            this.labelDirectory.Text = "Key/Value";
            // 
            // chkFailIfMissing
            // 
            this.chkFailIfMissing.Location = new System.Drawing.Point(12, 192);
            this.chkFailIfMissing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkFailIfMissing.Name = "txtValue";
            this.chkFailIfMissing.Properties.Caption = "Delete value, not key";
            this.chkFailIfMissing.Size = new System.Drawing.Size(231, 19);
            this.chkFailIfMissing.TabIndex = 8;
            // 
            // txtValueName
            // 
            this.txtValueName.TabStop = true;
            this.txtValueName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtValueName.Location = new System.Drawing.Point(14, 169);
            this.txtValueName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtValueName.Name = "txtKey";
            this.txtValueName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(BrowseButtonKind)});
            this.txtValueName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtValueName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtValueName.Size = new System.Drawing.Size(499, 20);
            this.txtValueName.TabIndex = 7;
            // 
            // RegistryDeleteValueEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.txtValueName);
            this.Controls.Add(this.chkFailIfMissing);
            this.Controls.Add(this.labelDirectory);
            this.Name = "RegistryDeleteValueActionInspector";
            this.Size = new System.Drawing.Size(529, 237);
            this.Controls.SetChildIndex(this.labelDirectory, 0);
            this.Controls.SetChildIndex(this.chkFailIfMissing, 0);
            this.Controls.SetChildIndex(this.txtValueName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chkFailIfMissing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValueName.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit chkFailIfMissing;
        private WelleNor.ActionSettingsUI2.PathPopupEditor txtValueName;
    }
}
