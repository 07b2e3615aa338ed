namespace WelleNor.ActionSettingsUI2
{
    partial class CreateZipFileSettingsPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateZipFileSettingsPanel));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.encryptionType = new EnumComboBox();
            this.compressionLevel = new EnumComboBox();
            this.directoryEntriesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.relativePathsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.failOnMissingFileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.storePathsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.baseFolder = new PathPopupEditor();
            this.zipFilePassword = new PathPopupEditor();
            this.zipFile = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.encryptionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compressionLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.directoryEntriesCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relativePathsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.failOnMissingFileCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storePathsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseFolder.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipFilePassword.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipFile.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(16, 206);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = StringTable.ReadString(24688);
            this.connectionSelectorLabel.Size = new System.Drawing.Size(55, 13);
            this.connectionSelectorLabel.TabIndex = 12;
            this.connectionSelectorLabel.Text = StringTable.ReadString(130804);
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(15, 185);
            this.labelPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelPassword.Name = StringTable.ReadString(24835);
            this.labelPassword.Size = new System.Drawing.Size(50, 13);
            this.labelPassword.TabIndex = 10;
            this.labelPassword.Text = StringTable.ReadString(29487);
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(15, 160);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(93, 13);
            this.labelDirectory.TabIndex = 8;
            this.labelDirectory.Text = StringTable.ReadString(98125);
            // 
            // encryptionType
            // 
            this.encryptionType.Location = new System.Drawing.Point(127, 203);
            this.encryptionType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.encryptionType.Name = StringTable.ReadString(130827);
            this.encryptionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.encryptionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.encryptionType.Size = new System.Drawing.Size(251, 20);
            this.encryptionType.TabIndex = 13;
            // 
            // compressionLevel
            // 
            this.compressionLevel.Location = new System.Drawing.Point(127, 158);
            this.compressionLevel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.compressionLevel.Name = StringTable.ReadString(98092);
            this.compressionLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.compressionLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.compressionLevel.Size = new System.Drawing.Size(251, 20);
            this.compressionLevel.TabIndex = 9;
            // 
            // directoryEntriesCheckEdit
            // 
            this.directoryEntriesCheckEdit.Location = new System.Drawing.Point(227, 127);
            this.directoryEntriesCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.directoryEntriesCheckEdit.Name = StringTable.ReadString(130848);
            this.directoryEntriesCheckEdit.Properties.Caption = StringTable.ReadString(130895);
            this.directoryEntriesCheckEdit.Size = new System.Drawing.Size(165, 19);
            this.directoryEntriesCheckEdit.TabIndex = 7;
            // 
            // relativePathsCheckEdit
            // 
            this.relativePathsCheckEdit.Location = new System.Drawing.Point(15, 127);
            this.relativePathsCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.relativePathsCheckEdit.Name = StringTable.ReadString(130946);
            this.relativePathsCheckEdit.Properties.Caption = StringTable.ReadString(130983);
            this.relativePathsCheckEdit.Size = new System.Drawing.Size(165, 19);
            this.relativePathsCheckEdit.TabIndex = 6;
            // 
            // failOnMissingFileCheckEdit
            // 
            this.failOnMissingFileCheckEdit.Location = new System.Drawing.Point(227, 105);
            this.failOnMissingFileCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.failOnMissingFileCheckEdit.Name = StringTable.ReadString(131024);
            this.failOnMissingFileCheckEdit.Properties.Caption = StringTable.ReadString(131067);
            this.failOnMissingFileCheckEdit.Size = new System.Drawing.Size(225, 19);
            this.failOnMissingFileCheckEdit.TabIndex = 5;
            // 
            // storePathsCheckEdit
            // 
            this.storePathsCheckEdit.Location = new System.Drawing.Point(15, 105);
            this.storePathsCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.storePathsCheckEdit.Name = StringTable.ReadString(131130);
            this.storePathsCheckEdit.Properties.Caption = StringTable.ReadString(131151);
            this.storePathsCheckEdit.Size = new System.Drawing.Size(165, 19);
            this.storePathsCheckEdit.TabIndex = 4;
            // 
            // baseFolder
            // 
            this.baseFolder.TabStop = true;
            this.baseFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.baseFolder.Location = new System.Drawing.Point(15, 72);
            this.baseFolder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.baseFolder.Name = StringTable.ReadString(131174);
            this.baseFolder.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(131195)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", StringTable.ReadString(48758), null, true)});
            this.baseFolder.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.baseFolder.Settings.IsFolderPicker = true;
            this.baseFolder.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.baseFolder.Size = new System.Drawing.Size(554, 20);
            this.baseFolder.TabIndex = 3;
            // 
            // zipFilePassword
            // 
            this.zipFilePassword.TabStop = true;
            this.zipFilePassword.Location = new System.Drawing.Point(127, 180);
            this.zipFilePassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.zipFilePassword.Name = StringTable.ReadString(29575);
            this.zipFilePassword.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.zipFilePassword.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.zipFilePassword.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.zipFilePassword.Size = new System.Drawing.Size(251, 20);
            this.zipFilePassword.TabIndex = 11;
            // 
            // zipFile
            // 
            this.zipFile.TabStop = true;
            this.zipFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zipFile.Location = new System.Drawing.Point(15, 32);
            this.zipFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.zipFile.Name = StringTable.ReadString(33167);
            this.zipFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.zipFile.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.ZipFiles);
            this.zipFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.zipFile.Size = new System.Drawing.Size(554, 20);
            this.zipFile.TabIndex = 1;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(15, 54);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new System.Drawing.Size(60, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = StringTable.ReadString(131254);
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 14);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(74, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(131279);
            // 
            // CreateZipFileSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.encryptionType);
            this.Controls.Add(this.compressionLevel);
            this.Controls.Add(this.directoryEntriesCheckEdit);
            this.Controls.Add(this.relativePathsCheckEdit);
            this.Controls.Add(this.failOnMissingFileCheckEdit);
            this.Controls.Add(this.storePathsCheckEdit);
            this.Controls.Add(this.baseFolder);
            this.Controls.Add(this.zipFilePassword);
            this.Controls.Add(this.zipFile);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(131312);
            this.Size = new System.Drawing.Size(582, 244);
            ((System.ComponentModel.ISupportInitialize)(this.encryptionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compressionLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.directoryEntriesCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relativePathsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.failOnMissingFileCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storePathsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseFolder.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipFilePassword.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipFile.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private PathPopupEditor zipFile;
        private PathPopupEditor baseFolder;
        private DevExpress.XtraEditors.CheckEdit storePathsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit relativePathsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit directoryEntriesCheckEdit;
        private DevExpress.XtraEditors.CheckEdit failOnMissingFileCheckEdit;
        private EnumComboBox compressionLevel;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private EnumComboBox encryptionType;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private PathPopupEditor zipFilePassword;
    }
}
