namespace WelleNor.ActionSettingsUI2
{
    partial class IsFolderEmptySettings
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(IsFolderEmptySettings));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.folderPath = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.folderPath.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // folderPath
            // 
            this.folderPath.TabStop = true;
            this.folderPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.folderPath.Location = new System.Drawing.Point(15, 64);
            this.folderPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.folderPath.Name = global::WelleNor.Strings.ActionSettings_FolderPath_Description;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection1 = this.folderPath.Settings.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] editorButtonArray1 = new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(""))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", global::WelleNor.Strings.ActionSettings_FolderPath_ButtonDescription, null, true)
                };
            editorButtonCollection1.AddRange(editorButtonArray1);
            this.folderPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.folderPath.Settings.IsFolderPicker = true;
            this.folderPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.folderPath.Size = new System.Drawing.Size(427, 20);
            this.folderPath.TabIndex = 2;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 46);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = global::WelleNor.Strings.ActionSettings_FolderPath_HeaderText;
            this.connectionLabel.Size = new System.Drawing.Size(34, 13);
            this.connectionLabel.TabIndex = 1;
            this.connectionLabel.Text = StringTable.ReadString(48281);
            // 
            // IsFolderEmptySettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.folderPath);
            this.Controls.Add(this.connectionLabel);
            this.Name = global::WelleNor.Strings.ActionSettings_FolderIsEmpty_Title;
            this.Size = new System.Drawing.Size(462, 144);
            this.Controls.SetChildIndex(this.connectionLabel, 0);
            this.Controls.SetChildIndex(this.folderPath, 0);
            ((System.ComponentModel.ISupportInitialize)(this.folderPath.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor folderPath;
    }
}
