using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2 {
    partial class VerifyStrongNameSettingsControl {
        private System.ComponentModel.IContainer components;
        #region Component Designer generated code

        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.CheckEdit checkRequireVersion;
        private DevExpress.XtraEditors.CheckEdit checkVerifySignature;
        private PathPopupEditor pathAssemblyFile;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerifyStrongNameSettingsControl));
            DevExpress.Utils.SerializableAppearanceObject appearanceButton = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.checkRequireVersion = new DevExpress.XtraEditors.CheckEdit();
            this.checkVerifySignature = new DevExpress.XtraEditors.CheckEdit();
            this.pathAssemblyFile = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.checkRequireVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVerifySignature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathAssemblyFile.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(15, 15);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelNameHint";
            this.labelNameHint.Size = new System.Drawing.Size(68, 13);
            this.labelNameHint.TabIndex = 0;
            this.labelNameHint.Text = "Assembly file";
            // 
            // checkRequireVersion
            // 
            this.checkRequireVersion.Location = new System.Drawing.Point(13, 67);
            this.checkRequireVersion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkRequireVersion.Name = "checkRequireVersion";
            this.checkRequireVersion.Properties.Caption = "Strongly-signed assembly";
            this.checkRequireVersion.Size = new System.Drawing.Size(143, 19);
            this.checkRequireVersion.TabIndex = 2;
            // 
            // checkVerifySignature
            // 
            this.checkVerifySignature.Location = new System.Drawing.Point(13, 89);
            this.checkVerifySignature.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkVerifySignature.Name = "checkVerifySignature";
            this.checkVerifySignature.Properties.Caption = "Verify strong name signature";
            this.checkVerifySignature.Size = new System.Drawing.Size(143, 19);
            this.checkVerifySignature.TabIndex = 3;
            // 
            // pathAssemblyFile
            // 
            this.pathAssemblyFile.TabStop = true;
            this.pathAssemblyFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pathAssemblyFile.Location = new System.Drawing.Point(15, 33);
            this.pathAssemblyFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pathAssemblyFile.Name = "pathAssemblyFile";
            this.pathAssemblyFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("A.VerifyAssemblyStrongName.c356756319095e453a6377f9e0466f1fc.ImageOptions.Image"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceButton, "", "A.VerifyAssemblyStrongName.c356756319095e453a6377f9e0466f1fc.Button", null, true)});
            this.pathAssemblyFile.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.DotNetAssemblies);
            this.pathAssemblyFile.Settings.UseFileDialog = true;
            this.pathAssemblyFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pathAssemblyFile.Size = new System.Drawing.Size(483, 20);
            this.pathAssemblyFile.TabIndex = 1;
            // 
            // VerifyStrongNameSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.checkRequireVersion);
            this.Controls.Add(this.checkVerifySignature);
            this.Controls.Add(this.pathAssemblyFile);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "VerifyStrongNameSettingsControl";
            this.Size = new System.Drawing.Size(518, 148);
            ((System.ComponentModel.ISupportInitialize)(this.checkRequireVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVerifySignature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathAssemblyFile.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
