namespace WelleNor.ActionSettingsUI2 {
    partial class StringActionSettingsPanel {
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
            this.ceText = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ceText.Settings)).BeginInit();
            this.SuspendLayout();

            // ceText
            this.ceText.AllowDrop = true;
            this.ceText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.ceText.Location = new System.Drawing.Point(10, 25);
            this.ceText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ceText.Name = "ceText";
            this.ceText.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceText.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.ceText.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ceText.Size = new System.Drawing.Size(448, 20);
            this.ceText.TabIndex = 1;

            // connectionLabel
            this.connectionLabel.Location = new System.Drawing.Point(10, 7);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl1";
            this.connectionLabel.Size = new System.Drawing.Size(26, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Value:";

            // StringActionDef
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ceText);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "StringActionDef";
            this.Size = new System.Drawing.Size(473, 102);
            ((System.ComponentModel.ISupportInitialize)(this.ceText.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PathPopupEditor ceText;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
    }
}
