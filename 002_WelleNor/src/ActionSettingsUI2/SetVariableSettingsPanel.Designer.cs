namespace WelleNor.ActionSettingsUI2 {
    partial class SetVariableSettingsPanel {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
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
        private void InitializeComponent() {
            this.cfSource = new FileListEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.ceValue = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ceValue.Settings)).BeginInit();
            this.SuspendLayout();

            // cfSource
            this.cfSource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.cfSource.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.cfSource.Location = new System.Drawing.Point(14, 72);
            this.cfSource.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cfSource.Name = "cfSource";
            this.cfSource.Size = new System.Drawing.Size(538, 203);
            this.cfSource.TabIndex = 3;

            // labelDirectory
            this.labelDirectory.Location = new System.Drawing.Point(14, 54);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelControl2";
            this.labelDirectory.Size = new System.Drawing.Size(71, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "Variable value:";

            // ceValue
            this.ceValue.AllowDrop = true;
            this.ceValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.ceValue.Location = new System.Drawing.Point(14, 30);
            this.ceValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ceValue.Name = "ceValue";
            this.ceValue.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceValue.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.ceValue.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ceValue.Size = new System.Drawing.Size(538, 20);
            this.ceValue.TabIndex = 1;

            // connectionLabel
            this.connectionLabel.Location = new System.Drawing.Point(14, 12);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl1";
            this.connectionLabel.Size = new System.Drawing.Size(72, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "New value:";

            // SetVariable
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cfSource);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.ceValue);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SetVariable";
            this.Size = new System.Drawing.Size(572, 295);
            ((System.ComponentModel.ISupportInitialize)(this.ceValue.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor ceValue;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private FileListEditor cfSource;
    }
}
