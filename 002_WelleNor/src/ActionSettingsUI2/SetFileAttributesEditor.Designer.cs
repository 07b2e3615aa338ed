namespace WelleNor.ActionSettingsUI2 {
    using System.Windows.Forms;
    
    
    internal sealed partial class SetFileAttributesEditor {
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.infoLabel = new CenteredLabel();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.filesEditor = new FileListEditor();
            this.attributesPanel = new FileAttributesPanel();
            this.failIfNotExistCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.failIfNotExistCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.infoLabel.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.infoLabel.Location = new System.Drawing.Point(458, 10);
            this.infoLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.infoLabel.Name = StringTable.ReadString(47197);
            this.infoLabel.Size = new System.Drawing.Size(144, 11);
            this.infoLabel.TabIndex = 1;
            this.infoLabel.Text = StringTable.ReadString(55717);
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(17, 8);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(25, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(55704);
            // 
            // filesEditor
            // 
            this.filesEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.filesEditor.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.filesEditor.Location = new System.Drawing.Point(17, 26);
            this.filesEditor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filesEditor.Name = StringTable.ReadString(26216);
            this.filesEditor.Size = new System.Drawing.Size(585, 133);
            this.filesEditor.TabIndex = 2;
            // 
            // attributesPanel
            // 
            this.attributesPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.attributesPanel.Location = new System.Drawing.Point(17, 190);
            this.attributesPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.attributesPanel.Name = StringTable.ReadString(49187);
            this.attributesPanel.Size = new System.Drawing.Size(585, 123);
            this.attributesPanel.TabIndex = 4;
            // 
            // failIfNotExistCheckEdit
            // 
            this.failIfNotExistCheckEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.failIfNotExistCheckEdit.Location = new System.Drawing.Point(15, 164);
            this.failIfNotExistCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.failIfNotExistCheckEdit.Name = StringTable.ReadString(62426);
            this.failIfNotExistCheckEdit.Properties.Caption = StringTable.ReadString(69289);
            this.failIfNotExistCheckEdit.Size = new System.Drawing.Size(296, 19);
            this.failIfNotExistCheckEdit.TabIndex = 3;
            // 
            // SetFileAttributesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.filesEditor);
            this.Controls.Add(this.attributesPanel);
            this.Controls.Add(this.failIfNotExistCheckEdit);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(70688);
            this.Size = new System.Drawing.Size(622, 327);
            ((System.ComponentModel.ISupportInitialize)(this.failIfNotExistCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        
        private DevExpress.XtraEditors.CheckEdit failIfNotExistCheckEdit;
        private FileAttributesPanel attributesPanel;
        private FileListEditor filesEditor;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private CenteredLabel infoLabel;
    }
}
