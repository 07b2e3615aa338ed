namespace WelleNor.ActionSettingsUI2 {
    partial class RegistryValueExistsPanel {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.textBox_valueName = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_valueName.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox_valueName
            // 
            this.textBox_valueName.AllowDrop = true;
            this.textBox_valueName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_valueName.Location = new System.Drawing.Point(15, 187);
            this.textBox_valueName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_valueName.Name = StringTable.ReadString(32157);
            this.textBox_valueName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBox_valueName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textBox_valueName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textBox_valueName.Size = new System.Drawing.Size(467, 20);
            this.textBox_valueName.TabIndex = 6;
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(15, 169);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = StringTable.ReadString(24688);
            this.connectionSelectorLabel.Size = new System.Drawing.Size(60, 13);
            this.connectionSelectorLabel.TabIndex = 5;
            this.connectionSelectorLabel.Text = StringTable.ReadString(32176);
            // 
            // RegistryValueExistsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.textBox_valueName);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Name = StringTable.ReadString(32199);
            this.Size = new System.Drawing.Size(486, 251);
            this.Controls.SetChildIndex(this.connectionSelectorLabel, 0);
            this.Controls.SetChildIndex(this.textBox_valueName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textBox_valueName.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WelleNor.ActionSettingsUI2.PathPopupEditor textBox_valueName;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
    }
}
