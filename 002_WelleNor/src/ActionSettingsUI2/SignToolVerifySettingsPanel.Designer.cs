namespace WelleNor.ActionSettingsUI2
{
    partial class SignToolVerifySettingsPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignToolVerifySettingsPanel));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.CheckWarnIfNotTimeStamped = new DevExpress.XtraEditors.CheckEdit();
            this.CheckUseDefaultAuthenticationVerificationPolicy = new DevExpress.XtraEditors.CheckEdit();
            this.CheckUseSysComponentCatalogDatabase = new DevExpress.XtraEditors.CheckEdit();
            this.CheckVerbose = new DevExpress.XtraEditors.CheckEdit();
            this.CheckQuiet = new DevExpress.XtraEditors.CheckEdit();
            this.CheckUseDefaultCatalogDatabase = new DevExpress.XtraEditors.CheckEdit();
            this.CheckUseAllMethods = new DevExpress.XtraEditors.CheckEdit();
            this.EditRootSubjectName = new PathPopupEditor();
            this.labelRootSubjectName = new DevExpress.XtraEditors.LabelControl();
            this.EditVerificationPolicyGuid = new PathPopupEditor();
            this.labelVerificationPolicyGuid = new DevExpress.XtraEditors.LabelControl();
            this.EditOsVersion = new PathPopupEditor();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.EditCatalogFile = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.EditCatalogDbGuid = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.EditFileName = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckWarnIfNotTimeStamped.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckUseDefaultAuthenticationVerificationPolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckUseSysComponentCatalogDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckVerbose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckQuiet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckUseDefaultCatalogDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckUseAllMethods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditRootSubjectName.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditVerificationPolicyGuid.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditOsVersion.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditCatalogFile.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditCatalogDbGuid.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditFileName.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.CheckWarnIfNotTimeStamped);
            this.xtraScrollableControl1.Controls.Add(this.CheckUseDefaultAuthenticationVerificationPolicy);
            this.xtraScrollableControl1.Controls.Add(this.CheckUseSysComponentCatalogDatabase);
            this.xtraScrollableControl1.Controls.Add(this.CheckVerbose);
            this.xtraScrollableControl1.Controls.Add(this.CheckQuiet);
            this.xtraScrollableControl1.Controls.Add(this.CheckUseDefaultCatalogDatabase);
            this.xtraScrollableControl1.Controls.Add(this.CheckUseAllMethods);
            this.xtraScrollableControl1.Controls.Add(this.EditRootSubjectName);
            this.xtraScrollableControl1.Controls.Add(this.labelRootSubjectName);
            this.xtraScrollableControl1.Controls.Add(this.EditVerificationPolicyGuid);
            this.xtraScrollableControl1.Controls.Add(this.labelVerificationPolicyGuid);
            this.xtraScrollableControl1.Controls.Add(this.EditOsVersion);
            this.xtraScrollableControl1.Controls.Add(this.connectionSelectorLabel);
            this.xtraScrollableControl1.Controls.Add(this.EditCatalogFile);
            this.xtraScrollableControl1.Controls.Add(this.labelDirectory);
            this.xtraScrollableControl1.Controls.Add(this.EditCatalogDbGuid);
            this.xtraScrollableControl1.Controls.Add(this.labelNameHint);
            this.xtraScrollableControl1.Controls.Add(this.EditFileName);
            this.xtraScrollableControl1.Controls.Add(this.connectionLabel);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraScrollableControl1.Name = StringTable.ReadString(44422);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(576, 459);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // CheckWarnIfNotTimeStamped
            // 
            this.CheckWarnIfNotTimeStamped.Location = new System.Drawing.Point(16, 422);
            this.CheckWarnIfNotTimeStamped.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CheckWarnIfNotTimeStamped.Name = StringTable.ReadString(62779);
            this.CheckWarnIfNotTimeStamped.Properties.Caption = StringTable.ReadString(62820);
            this.CheckWarnIfNotTimeStamped.Size = new System.Drawing.Size(428, 19);
            this.CheckWarnIfNotTimeStamped.TabIndex = 18;
            // 
            // CheckUseDefaultAuthenticationVerificationPolicy
            // 
            this.CheckUseDefaultAuthenticationVerificationPolicy.Location = new System.Drawing.Point(16, 301);
            this.CheckUseDefaultAuthenticationVerificationPolicy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CheckUseDefaultAuthenticationVerificationPolicy.Name = StringTable.ReadString(62885);
            this.CheckUseDefaultAuthenticationVerificationPolicy.Properties.Caption = StringTable.ReadString(62970);
            this.CheckUseDefaultAuthenticationVerificationPolicy.Size = new System.Drawing.Size(428, 19);
            this.CheckUseDefaultAuthenticationVerificationPolicy.TabIndex = 13;
            // 
            // CheckUseSysComponentCatalogDatabase
            // 
            this.CheckUseSysComponentCatalogDatabase.Location = new System.Drawing.Point(16, 95);
            this.CheckUseSysComponentCatalogDatabase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CheckUseSysComponentCatalogDatabase.Name = StringTable.ReadString(63063);
            this.CheckUseSysComponentCatalogDatabase.Properties.Caption = StringTable.ReadString(63124);
            this.CheckUseSysComponentCatalogDatabase.Size = new System.Drawing.Size(428, 19);
            this.CheckUseSysComponentCatalogDatabase.TabIndex = 4;
            // 
            // CheckVerbose
            // 
            this.CheckVerbose.Location = new System.Drawing.Point(16, 139);
            this.CheckVerbose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CheckVerbose.Name = StringTable.ReadString(35204);
            this.CheckVerbose.Properties.Caption = StringTable.ReadString(63229);
            this.CheckVerbose.Size = new System.Drawing.Size(428, 19);
            this.CheckVerbose.TabIndex = 6;
            // 
            // CheckQuiet
            // 
            this.CheckQuiet.Location = new System.Drawing.Point(16, 117);
            this.CheckQuiet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CheckQuiet.Name = StringTable.ReadString(33697);
            this.CheckQuiet.Properties.Caption = StringTable.ReadString(63254);
            this.CheckQuiet.Size = new System.Drawing.Size(428, 19);
            this.CheckQuiet.TabIndex = 5;
            // 
            // CheckUseDefaultCatalogDatabase
            // 
            this.CheckUseDefaultCatalogDatabase.Location = new System.Drawing.Point(16, 73);
            this.CheckUseDefaultCatalogDatabase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CheckUseDefaultCatalogDatabase.Name = StringTable.ReadString(63275);
            this.CheckUseDefaultCatalogDatabase.Properties.Caption = StringTable.ReadString(63326);
            this.CheckUseDefaultCatalogDatabase.Size = new System.Drawing.Size(428, 19);
            this.CheckUseDefaultCatalogDatabase.TabIndex = 3;
            // 
            // CheckUseAllMethods
            // 
            this.CheckUseAllMethods.Location = new System.Drawing.Point(16, 51);
            this.CheckUseAllMethods.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CheckUseAllMethods.Name = StringTable.ReadString(63413);
            this.CheckUseAllMethods.Properties.Caption = StringTable.ReadString(63440);
            this.CheckUseAllMethods.Size = new System.Drawing.Size(428, 19);
            this.CheckUseAllMethods.TabIndex = 2;
            // 
            // EditRootSubjectName
            // 
            this.EditRootSubjectName.AllowDrop = true;
            this.EditRootSubjectName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EditRootSubjectName.Location = new System.Drawing.Point(16, 392);
            this.EditRootSubjectName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.EditRootSubjectName.Name = StringTable.ReadString(63501);
            this.EditRootSubjectName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.EditRootSubjectName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.EditRootSubjectName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.EditRootSubjectName.Size = new System.Drawing.Size(539, 20);
            this.EditRootSubjectName.TabIndex = 17;
            // 
            // labelRootSubjectName
            // 
            this.labelRootSubjectName.Location = new System.Drawing.Point(16, 375);
            this.labelRootSubjectName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelRootSubjectName.Name = StringTable.ReadString(63532);
            this.labelRootSubjectName.Size = new System.Drawing.Size(428, 13);
            this.labelRootSubjectName.TabIndex = 16;
            this.labelRootSubjectName.Text = StringTable.ReadString(63559);
            // 
            // EditVerificationPolicyGuid
            // 
            this.EditVerificationPolicyGuid.AllowDrop = true;
            this.EditVerificationPolicyGuid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EditVerificationPolicyGuid.Location = new System.Drawing.Point(16, 346);
            this.EditVerificationPolicyGuid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.EditVerificationPolicyGuid.Name = StringTable.ReadString(63735);
            this.EditVerificationPolicyGuid.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.EditVerificationPolicyGuid.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.EditVerificationPolicyGuid.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.EditVerificationPolicyGuid.Size = new System.Drawing.Size(539, 20);
            this.EditVerificationPolicyGuid.TabIndex = 15;
            // 
            // labelVerificationPolicyGuid
            // 
            this.labelVerificationPolicyGuid.Location = new System.Drawing.Point(16, 328);
            this.labelVerificationPolicyGuid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelVerificationPolicyGuid.Name = StringTable.ReadString(24835);
            this.labelVerificationPolicyGuid.Size = new System.Drawing.Size(111, 13);
            this.labelVerificationPolicyGuid.TabIndex = 14;
            this.labelVerificationPolicyGuid.Text = StringTable.ReadString(63780);
            // 
            // EditOsVersion
            // 
            this.EditOsVersion.AllowDrop = true;
            this.EditOsVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EditOsVersion.Location = new System.Drawing.Point(16, 273);
            this.EditOsVersion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.EditOsVersion.Name = StringTable.ReadString(63831);
            this.EditOsVersion.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.EditOsVersion.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.EditOsVersion.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.EditOsVersion.Size = new System.Drawing.Size(539, 20);
            this.EditOsVersion.TabIndex = 12;
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(16, 255);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = StringTable.ReadString(24688);
            this.connectionSelectorLabel.Size = new System.Drawing.Size(56, 13);
            this.connectionSelectorLabel.TabIndex = 11;
            this.connectionSelectorLabel.Text = StringTable.ReadString(63850);
            // 
            // EditCatalogFile
            // 
            this.EditCatalogFile.AllowDrop = true;
            this.EditCatalogFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EditCatalogFile.Location = new System.Drawing.Point(16, 232);
            this.EditCatalogFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.EditCatalogFile.Name = StringTable.ReadString(63873);
            this.EditCatalogFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(63896)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", StringTable.ReadString(4240), null, true)});
            this.EditCatalogFile.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.EditCatalogFile.Settings.UseFileDialog = true;
            this.EditCatalogFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.EditCatalogFile.Size = new System.Drawing.Size(539, 20);
            this.EditCatalogFile.TabIndex = 10;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(16, 214);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(60, 13);
            this.labelDirectory.TabIndex = 9;
            this.labelDirectory.Text = StringTable.ReadString(63957);
            // 
            // EditCatalogDbGuid
            // 
            this.EditCatalogDbGuid.AllowDrop = true;
            this.EditCatalogDbGuid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EditCatalogDbGuid.Location = new System.Drawing.Point(16, 192);
            this.EditCatalogDbGuid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.EditCatalogDbGuid.Name = StringTable.ReadString(63984);
            this.EditCatalogDbGuid.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.EditCatalogDbGuid.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.EditCatalogDbGuid.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.EditCatalogDbGuid.Size = new System.Drawing.Size(539, 20);
            this.EditCatalogDbGuid.TabIndex = 8;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(16, 174);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new System.Drawing.Size(114, 13);
            this.labelNameHint.TabIndex = 7;
            this.labelNameHint.Text = StringTable.ReadString(64011);
            // 
            // EditFileName
            // 
            this.EditFileName.AllowDrop = true;
            this.EditFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EditFileName.Location = new System.Drawing.Point(16, 28);
            this.EditFileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.EditFileName.Name = StringTable.ReadString(49932);
            this.EditFileName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(49941)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", StringTable.ReadString(4240), null, true)});
            this.EditFileName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.KeyFiles);
            this.EditFileName.Settings.UseFileDialog = true;
            this.EditFileName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.EditFileName.Size = new System.Drawing.Size(539, 20);
            this.EditFileName.TabIndex = 1;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(16, 11);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(66, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(64056);
            // 
            // SignToolVerifySettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(64087);
            this.Size = new System.Drawing.Size(576, 459);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckWarnIfNotTimeStamped.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckUseDefaultAuthenticationVerificationPolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckUseSysComponentCatalogDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckVerbose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckQuiet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckUseDefaultCatalogDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckUseAllMethods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditRootSubjectName.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditVerificationPolicyGuid.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditOsVersion.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditCatalogFile.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditCatalogDbGuid.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditFileName.Settings)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.CheckEdit CheckUseDefaultCatalogDatabase;
        private DevExpress.XtraEditors.CheckEdit CheckUseAllMethods;
        private PathPopupEditor EditRootSubjectName;
        private DevExpress.XtraEditors.LabelControl labelRootSubjectName;
        private PathPopupEditor EditVerificationPolicyGuid;
        private DevExpress.XtraEditors.LabelControl labelVerificationPolicyGuid;
        private PathPopupEditor EditOsVersion;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private PathPopupEditor EditCatalogFile;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private PathPopupEditor EditCatalogDbGuid;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private PathPopupEditor EditFileName;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.CheckEdit CheckVerbose;
        private DevExpress.XtraEditors.CheckEdit CheckQuiet;
        private DevExpress.XtraEditors.CheckEdit CheckUseSysComponentCatalogDatabase;
        private DevExpress.XtraEditors.CheckEdit CheckUseDefaultAuthenticationVerificationPolicy;
        private DevExpress.XtraEditors.CheckEdit CheckWarnIfNotTimeStamped;
    }
}
