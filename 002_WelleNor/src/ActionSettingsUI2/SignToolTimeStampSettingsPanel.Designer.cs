namespace WelleNor.ActionSettingsUI2 {
    partial class SignToolTimeStampSettingsPanel {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private PathPopupEditor fileBoxSigntool;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.CheckEdit chkUseRFC3161;
        private DevExpress.XtraEditors.CheckEdit chkUseDualSHA;
        private PathPopupEditor fileBoxFile;
        private DevExpress.XtraEditors.LabelControl labelNameHint;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignToolTimeStampSettingsPanel));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.fileBoxFile = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.chkUseRFC3161 = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseDualSHA = new DevExpress.XtraEditors.CheckEdit();
            this.fileBoxSigntool = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileBoxFile.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseRFC3161.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseDualSHA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileBoxSigntool.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.fileBoxFile);
            this.xtraScrollableControl1.Controls.Add(this.labelNameHint);
            this.xtraScrollableControl1.Controls.Add(this.chkUseRFC3161);
            this.xtraScrollableControl1.Controls.Add(this.chkUseDualSHA);
            this.xtraScrollableControl1.Controls.Add(this.fileBoxSigntool);
            this.xtraScrollableControl1.Controls.Add(this.connectionLabel);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(496, 187);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // fileBoxFile
            // 
            this.fileBoxFile.AllowDrop = true;
            this.fileBoxFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileBoxFile.Location = new System.Drawing.Point(14, 74);
            this.fileBoxFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fileBoxFile.Name = "fileBoxFile";
            this.fileBoxFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fileBoxFile.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.fileBoxFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.fileBoxFile.Size = new System.Drawing.Size(461, 20);
            this.fileBoxFile.TabIndex = 3;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(14, 56);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelControl3";
            this.labelNameHint.Size = new System.Drawing.Size(116, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = "ZIP, or file to timestamp";
            // 
            // chkUseRFC3161
            // 
            this.chkUseRFC3161.Location = new System.Drawing.Point(14, 131);
            this.chkUseRFC3161.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkUseRFC3161.Name = "chkUseRFC3161";
            this.chkUseRFC3161.Properties.Caption = "Use RFC 3161 instead";
            this.chkUseRFC3161.Size = new System.Drawing.Size(428, 19);
            this.chkUseRFC3161.TabIndex = 5;
            // 
            // chkUseDualSHA
            // 
            this.chkUseDualSHA.Location = new System.Drawing.Point(14, 109);
            this.chkUseDualSHA.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkUseDualSHA.Name = "chkUseDualSHA";
            this.chkUseDualSHA.Properties.Caption = "Use DualSHA (if supported by timestamp server)";
            this.chkUseDualSHA.Size = new System.Drawing.Size(428, 19);
            this.chkUseDualSHA.TabIndex = 4;
            // 
            // fileBoxSigntool
            // 
            this.fileBoxSigntool.AllowDrop = true;
            this.fileBoxSigntool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileBoxSigntool.Location = new System.Drawing.Point(14, 28);
            this.fileBoxSigntool.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fileBoxSigntool.Name = "fileBoxSigntool";
            this.fileBoxSigntool.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("fileBoxSigntool.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.fileBoxSigntool.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.KeyFiles);
            this.fileBoxSigntool.Settings.UseFileDialog = true;
            this.fileBoxSigntool.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.fileBoxSigntool.Size = new System.Drawing.Size(461, 20);
            this.fileBoxSigntool.TabIndex = 1;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(14, 11);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl1";
            this.connectionLabel.Size = new System.Drawing.Size(93, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "SignTool executable";
            // 
            // SignToolTimeStampSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SignToolTimeStamp";
            this.Size = new System.Drawing.Size(496, 187);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileBoxFile.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseRFC3161.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseDualSHA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileBoxSigntool.Settings)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
