namespace WelleNor.ActionSettingsUI2
{
    partial class HttpDownloadSettingsControl2
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PathPopupEditor textEditSaveFilePath;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private PathPopupEditor textEditURI;
        private PathPopupEditor textEditDestFilePath;
        private PathPopupEditor textEditWorkingDir;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HttpDownloadSettingsControl2));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.textEditSaveFilePath = new PathPopupEditor();
            this.textEditURI = new PathPopupEditor();
            this.textEditDestFilePath = new PathPopupEditor();
            this.textEditWorkingDir = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSaveFilePath.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditURI.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDestFilePath.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWorkingDir.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(11, 152);
            this.connectionSelectorLabel.Name = "labelControl2";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(50, 13);
            resources.ApplyResources(this.connectionSelectorLabel, "labelControl2");
            this.connectionSelectorLabel.TabIndex = 6;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(11, 126);
            this.labelDirectory.Name = "labelControl_DestinationFilePath";
            this.labelDirectory.Size = new System.Drawing.Size(56, 13);
            resources.ApplyResources(this.labelDirectory, "labelControl_DestinationFilePath");
            this.labelDirectory.TabIndex = 4;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(11, 59);
            this.labelNameHint.Name = "labelControl_WorkingDirectory";
            this.labelNameHint.Size = new System.Drawing.Size(112, 13);
            resources.ApplyResources(this.labelNameHint, "labelControl_WorkingDirectory");
            this.labelNameHint.TabIndex = 2;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(11, 11);
            this.connectionLabel.Name = "labelControl_URI";
            this.connectionLabel.Size = new System.Drawing.Size(67, 13);
            resources.ApplyResources(this.connectionLabel, "labelControl_URI");
            this.connectionLabel.TabIndex = 0;
            // 
            // textEditSaveFilePath
            // 
            this.textEditSaveFilePath.TabStop = true;
            this.textEditSaveFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditSaveFilePath.Location = new System.Drawing.Point(84, 149);
            this.textEditSaveFilePath.Name = "textEditSaveFilePath";
            this.textEditSaveFilePath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.textEditSaveFilePath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textEditSaveFilePath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textEditSaveFilePath.Size = new System.Drawing.Size(462, 20);
            this.textEditSaveFilePath.TabIndex = 7;
            // 
            // textEditURI
            // 
            this.textEditURI.TabStop = true;
            this.textEditURI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditURI.Location = new System.Drawing.Point(84, 123);
            this.textEditURI.Name = "textEditURI";
            this.textEditURI.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.textEditURI.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textEditURI.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textEditURI.Size = new System.Drawing.Size(462, 20);
            this.textEditURI.TabIndex = 5;
            // 
            // textEditDestFilePath
            // 
            this.textEditDestFilePath.TabStop = true;
            this.textEditDestFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditDestFilePath.Location = new System.Drawing.Point(11, 78);
            this.textEditDestFilePath.Name = "textEditDestFilePath";
            this.textEditDestFilePath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("textEditDestFilePath.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("textEditDestFilePath.Properties.Buttons9"), ((object)(resources.GetObject("textEditDestFilePath.Properties.Buttons10"))), null, true)});
            this.textEditDestFilePath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textEditDestFilePath.Settings.UseFileDialog = true;
            this.textEditDestFilePath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textEditDestFilePath.Size = new System.Drawing.Size(535, 20);
            this.textEditDestFilePath.TabIndex = 3;
            // 
            // textEditWorkingDir
            // 
            this.textEditWorkingDir.TabStop = true;
            this.textEditWorkingDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditWorkingDir.Location = new System.Drawing.Point(11, 30);
            this.textEditWorkingDir.Name = "textEditWorkingDir";
            this.textEditWorkingDir.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.textEditWorkingDir.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textEditWorkingDir.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textEditWorkingDir.Size = new System.Drawing.Size(535, 20);
            this.textEditWorkingDir.TabIndex = 1;
            // 
            // HttpDownloadSettingsControl2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.textEditSaveFilePath);
            this.Controls.Add(this.textEditURI);
            this.Controls.Add(this.textEditDestFilePath);
            this.Controls.Add(this.textEditWorkingDir);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            resources.ApplyResources(this, "$this");
            this.Size = new System.Drawing.Size(563, 269);
            ((System.ComponentModel.ISupportInitialize)(this.textEditSaveFilePath.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditURI.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDestFilePath.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWorkingDir.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
