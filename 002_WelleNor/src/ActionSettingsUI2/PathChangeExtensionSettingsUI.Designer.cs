namespace WelleNor.ActionSettingsUI2
{
    partial class PathChangeExtensionSettingsUI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor newExtensionEdit;
        private CenteredLabel exampleLabel;
        private PathPopupEditor pathEdit;
        private DevExpress.XtraEditors.LabelControl labelNameHint;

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
            this.pathEdit = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.exampleLabel = new CenteredLabel();
            this.newExtensionEdit = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newExtensionEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit4
            // 
            this.pathEdit.TabStop = true;
            this.pathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pathEdit.Location = new System.Drawing.Point(9, 30);
            this.pathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pathEdit.Name = "textEdit4";
            this.pathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.pathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.pathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pathEdit.Size = new System.Drawing.Size(492, 20);
            this.pathEdit.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelNameHint.Location = new System.Drawing.Point(9, 12);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelControl13";
            this.labelNameHint.Size = new System.Drawing.Size(26, 13);
            this.labelNameHint.TabIndex = 0;
            this.labelNameHint.Text = "Path: ";
            // 
            // labelControl8
            // 
            this.exampleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exampleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.exampleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.exampleLabel.Location = new System.Drawing.Point(208, 62);
            this.exampleLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.exampleLabel.Name = "labelControl8";
            this.exampleLabel.Size = new System.Drawing.Size(293, 11);
            this.exampleLabel.TabIndex = 3;
            this.exampleLabel.Text = "Filename.extension";
            // 
            // textEdit3
            // 
            this.newExtensionEdit.TabStop = true;
            this.newExtensionEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.newExtensionEdit.Location = new System.Drawing.Point(9, 78);
            this.newExtensionEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.newExtensionEdit.Name = "textEdit3";
            this.newExtensionEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.newExtensionEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.newExtensionEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.newExtensionEdit.Size = new System.Drawing.Size(492, 20);
            this.newExtensionEdit.TabIndex = 4;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(9, 60);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl4";
            this.connectionLabel.Size = new System.Drawing.Size(75, 13);
            this.connectionLabel.TabIndex = 2;
            this.connectionLabel.Text = "New Filename:";
            // 
            // WelleNorActionSettingsUIBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pathEdit);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.exampleLabel);
            this.Controls.Add(this.newExtensionEdit);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "WelleNorActionSettingsUIBase";
            this.Size = new System.Drawing.Size(515, 129);
            ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newExtensionEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
