namespace WelleNor.ActionSettingsUI2
{
    partial class SubVersionCopySettingsControl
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
            if (disposing)
            {
                if (components != null)
                {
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
        private void InitializeComponent()
        {
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.text_04_01_Source = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.text_04_02_ExportTargetPath = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.text_03_01_Destination = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.text_04_01_Source.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_04_02_ExportTargetPath.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_03_01_Destination.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(15, 102);
            this.labelNameHint.Name = "label1";
            this.labelNameHint.Size = new System.Drawing.Size(120, 13);
            this.labelNameHint.TabIndex = 4;
            this.labelNameHint.Text = "Destination SVN Folder";
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(15, 67);
            this.labelDirectory.Name = "label2";
            this.labelDirectory.Size = new System.Drawing.Size(133, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "Source Local/Share Folder";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 13);
            this.connectionLabel.Name = "label3";
            this.connectionLabel.Size = new System.Drawing.Size(99, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Local SVN Checkout";
            // 
            // text_04_01_Source
            // 
            this.text_04_01_Source.TabStop = true;
            this.text_04_01_Source.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.text_04_01_Source.Location = new System.Drawing.Point(15, 121);
            this.text_04_01_Source.Name = "text_04_01_Source";
            this.text_04_01_Source.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.text_04_01_Source.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.text_04_01_Source.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.text_04_01_Source.Size = new System.Drawing.Size(612, 20);
            this.text_04_01_Source.TabIndex = 5;
            // 
            // text_04_02_ExportTargetPath
            // 
            this.text_04_02_ExportTargetPath.TabStop = true;
            this.text_04_02_ExportTargetPath.Location = new System.Drawing.Point(168, 64);
            this.text_04_02_ExportTargetPath.Name = "text_04_02_ExportTargetPath";
            this.text_04_02_ExportTargetPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.text_04_02_ExportTargetPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.text_04_02_ExportTargetPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.text_04_02_ExportTargetPath.Size = new System.Drawing.Size(164, 20);
            this.text_04_02_ExportTargetPath.TabIndex = 3;
            // 
            // text_03_01_Destination
            // 
            this.text_03_01_Destination.TabStop = true;
            this.text_03_01_Destination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.text_03_01_Destination.Location = new System.Drawing.Point(15, 32);
            this.text_03_01_Destination.Name = "text_03_01_Destination";
            this.text_03_01_Destination.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.text_03_01_Destination.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.text_03_01_Destination.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.text_03_01_Destination.Size = new System.Drawing.Size(612, 20);
            this.text_03_01_Destination.TabIndex = 1;
            // 
            // SubVersionCopySettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.text_04_01_Source);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.text_04_02_ExportTargetPath);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.text_03_01_Destination);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SubVersionCopyActionUI";
            this.Size = new System.Drawing.Size(644, 196);
            ((System.ComponentModel.ISupportInitialize)(this.text_04_01_Source.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_04_02_ExportTargetPath.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_03_01_Destination.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private WelleNor.ActionSettingsUI2.PathPopupEditor text_03_01_Destination;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private WelleNor.ActionSettingsUI2.PathPopupEditor text_04_01_Source;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private WelleNor.ActionSettingsUI2.PathPopupEditor text_04_02_ExportTargetPath;
    }
}
