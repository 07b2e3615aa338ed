namespace WelleNor.ActionSettingsUI2
{
    partial class RegistryValueSettingsPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkEditLongPath = new DevExpress.XtraEditors.CheckEdit();
            this.textEditKeyPath = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLongPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKeyPath.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditLongPath
            // 
            this.checkEditLongPath.Location = new System.Drawing.Point(14, 202);
            this.checkEditLongPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEditLongPath.Name = "checkEditLongPath";
            this.checkEditLongPath.Properties.Caption = "Long path name";
            this.checkEditLongPath.Size = new System.Drawing.Size(231, 19);
            this.checkEditLongPath.TabIndex = 8;
            // 
            // textEditKeyPath
            // 
            this.textEditKeyPath.TabStop = true;
            this.textEditKeyPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditKeyPath.Location = new System.Drawing.Point(14, 165);
            this.textEditKeyPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditKeyPath.Name = "textEditKeyPath";
            this.textEditKeyPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.textEditKeyPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textEditKeyPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textEditKeyPath.Size = new System.Drawing.Size(491, 20);
            this.textEditKeyPath.TabIndex = 7;
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(14, 147);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = "labelControl1";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(60, 13);
            this.connectionSelectorLabel.TabIndex = 6;
            this.connectionSelectorLabel.Text = "Registry Key";
            // 
            // RegistryValueSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.textEditKeyPath);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.checkEditLongPath);
            this.Name = "RegistryGetValueSettingsUI";
            this.Size = new System.Drawing.Size(519, 242);
            this.Controls.SetChildIndex(this.checkEditLongPath, 0);
            this.Controls.SetChildIndex(this.connectionSelectorLabel, 0);
            this.Controls.SetChildIndex(this.textEditKeyPath, 0);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLongPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKeyPath.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEditLongPath;
        private WelleNor.ActionSettingsUI2.PathPopupEditor textEditKeyPath;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;

    }
}
