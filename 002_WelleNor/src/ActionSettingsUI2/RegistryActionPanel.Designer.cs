namespace WelleNor.ActionSettingsUI2 {
    partial class RegistryActionPanel {
        /// <summary> 
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        ///  Clean up any resources being used.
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
            this.comboBox_RegistryType = new WelleNor.ActionSettingsUI2.EnumComboBox();
            this.comboBox_registryHive = new WelleNor.ActionSettingsUI2.EnumComboBox();
            this.textBox_KeyPath = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_RegistryType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_registryHive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_KeyPath.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox_RegistryType
            // 
            this.comboBox_RegistryType.Location = new System.Drawing.Point(14, 31);
            this.comboBox_RegistryType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_RegistryType.Name = StringTable.ReadString(32044);
            this.comboBox_RegistryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_RegistryType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBox_RegistryType.Size = new System.Drawing.Size(148, 20);
            this.comboBox_RegistryType.TabIndex = 1;
            // 
            // comboBox_registryHive
            // 
            this.comboBox_registryHive.Location = new System.Drawing.Point(14, 74);
            this.comboBox_registryHive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_registryHive.Name = StringTable.ReadString(32035);
            this.comboBox_registryHive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_registryHive.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBox_registryHive.Size = new System.Drawing.Size(148, 20);
            this.comboBox_registryHive.TabIndex = 3;
            // 
            // textBox_KeyPath
            // 
            this.textBox_KeyPath.AllowDrop = true;
            this.textBox_KeyPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_KeyPath.Location = new System.Drawing.Point(14, 119);
            this.textBox_KeyPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_KeyPath.Name = StringTable.ReadString(31968);
            this.textBox_KeyPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBox_KeyPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textBox_KeyPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textBox_KeyPath.Size = new System.Drawing.Size(434, 20);
            this.textBox_KeyPath.TabIndex = 5;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(14, 13);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(69, 13);
            this.labelDirectory.TabIndex = 0;
            this.labelDirectory.Text = StringTable.ReadString(32069);
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(14, 101);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new System.Drawing.Size(69, 13);
            this.labelNameHint.TabIndex = 4;
            this.labelNameHint.Text = StringTable.ReadString(31989);
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(14, 56);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(48, 13);
            this.connectionLabel.TabIndex = 2;
            this.connectionLabel.Text = StringTable.ReadString(32016);
            // 
            // RegistryActionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox_RegistryType);
            this.Controls.Add(this.comboBox_registryHive);
            this.Controls.Add(this.textBox_KeyPath);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(32252);
            this.Size = new System.Drawing.Size(469, 179);
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_RegistryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_registryHive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_KeyPath.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private WelleNor.ActionSettingsUI2.PathPopupEditor textBox_KeyPath;
        private WelleNor.ActionSettingsUI2.EnumComboBox comboBox_registryHive;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private WelleNor.ActionSettingsUI2.EnumComboBox comboBox_RegistryType;
    }
}
