namespace WelleNor.ActionSettingsUI2
{
    partial class RegistryConditionSettingsControl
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
            this.registryKey = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.hiveUI = new WelleNor.ActionSettingsUI2.EnumComboBox();
            this.typeUI = new WelleNor.ActionSettingsUI2.EnumComboBox();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.registryKey.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiveUI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeUI.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // registryKey
            // 
            this.registryKey.AllowDrop = true;
            this.registryKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.registryKey.Location = new System.Drawing.Point(15, 139);
            this.registryKey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.registryKey.Name = "registryKey";
            this.registryKey.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.registryKey.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.registryKey.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.registryKey.Size = new System.Drawing.Size(463, 20);
            this.registryKey.TabIndex = 6;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(15, 121);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelControl1";
            this.labelNameHint.Size = new System.Drawing.Size(69, 13);
            this.labelNameHint.TabIndex = 5;
            this.labelNameHint.Text = "Registry Key :";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 80);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl2";
            this.connectionLabel.Size = new System.Drawing.Size(48, 13);
            this.connectionLabel.TabIndex = 3;
            this.connectionLabel.Text = "Registry :";
            // 
            // hiveUI
            // 
            this.hiveUI.Location = new System.Drawing.Point(15, 98);
            this.hiveUI.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hiveUI.Name = "hiveUI";
            this.hiveUI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hiveUI.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.hiveUI.Size = new System.Drawing.Size(192, 20);
            this.hiveUI.TabIndex = 4;
            // 
            // typeUI
            // 
            this.typeUI.Location = new System.Drawing.Point(15, 58);
            this.typeUI.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.typeUI.Name = "typeUI";
            this.typeUI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeUI.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.typeUI.Size = new System.Drawing.Size(148, 20);
            this.typeUI.TabIndex = 2;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(15, 40);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelControl3";
            this.labelDirectory.Size = new System.Drawing.Size(69, 13);
            this.labelDirectory.TabIndex = 1;
            this.labelDirectory.Text = "Value Type :";
            // 
            // RegistryConditionSettingsUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.typeUI);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.hiveUI);
            this.Controls.Add(this.registryKey);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Name = "RegistryConditionSettingsUI";
            this.Size = new System.Drawing.Size(495, 187);
            this.Controls.SetChildIndex(this.connectionLabel, 0);
            this.Controls.SetChildIndex(this.labelNameHint, 0);
            this.Controls.SetChildIndex(this.registryKey, 0);
            this.Controls.SetChildIndex(this.hiveUI, 0);
            this.Controls.SetChildIndex(this.labelDirectory, 0);
            this.Controls.SetChildIndex(this.typeUI, 0);
            ((System.ComponentModel.ISupportInitialize)(this.registryKey.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiveUI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeUI.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



        private PathPopupEditor registryKey;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private EnumComboBox hiveUI;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private EnumComboBox typeUI;
        private DevExpress.XtraEditors.LabelControl labelDirectory;

    }
}
