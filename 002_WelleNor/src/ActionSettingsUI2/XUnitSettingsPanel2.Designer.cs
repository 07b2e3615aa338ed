namespace WelleNor.ActionSettingsUI2
{
    internal sealed class XUnitSettingsPanel2 : ActionSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PathPopupEditor assemblyPathEditor;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor reportPathEditor;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private PathPopupEditor exclusionsEditor;
        private DevExpress.XtraEditors.LabelControl labelExclusions;
        private PathPopupEditor categoryEditor;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private PathPopupEditor frameworkEditor;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit checkNoBuild;
        private DevExpress.XtraEditors.CheckEdit checkRequireStrongName;
        private DevExpress.XtraEditors.CheckEdit checkShowOutput;
        private DevExpress.XtraEditors.LabelControl labelHeader;

        public XUnitSettingsPanel2()
        {
            InitializeComponent();
        }

        protected override void Dispose (bool disposing)
        {
            if (disposing)
            {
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
        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XUnitSettingsPanel2));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelHeader = new DevExpress.XtraEditors.LabelControl();
            this.checkNoBuild = new DevExpress.XtraEditors.CheckEdit();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkRequireStrongName = new DevExpress.XtraEditors.CheckEdit();
            this.assemblyPathEditor = new PathPopupEditor();
            this.checkShowOutput = new DevExpress.XtraEditors.CheckEdit();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.exclusionsEditor = new PathPopupEditor();
            this.reportPathEditor = new PathPopupEditor();
            this.labelExclusions = new DevExpress.XtraEditors.LabelControl();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.categoryEditor = new PathPopupEditor();
            this.frameworkEditor = new PathPopupEditor();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkNoBuild.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRequireStrongName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assemblyPathEditor.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exclusionsEditor.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportPathEditor.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryEditor.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frameworkEditor.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            this.labelHeader.Appearance.Font = new System.Drawing.Font(StringTable.ReadString(13347), 8.25F, System.Drawing.FontStyle.Bold);
            this.labelHeader.Location = new System.Drawing.Point(12, 116);
            this.labelHeader.Name = StringTable.ReadString(25023);
            this.labelHeader.Size = new System.Drawing.Size(412, 13);
            this.labelHeader.TabIndex = 4;
            this.labelHeader.Text = StringTable.ReadString(43252);
            // 
            // checkNoBuild
            // 
            this.checkNoBuild.Location = new System.Drawing.Point(12, 83);
            this.checkNoBuild.Name = StringTable.ReadString(43406);
            this.checkNoBuild.Properties.Caption = StringTable.ReadString(43423);
            this.checkNoBuild.Size = new System.Drawing.Size(138, 19);
            this.checkNoBuild.TabIndex = 3;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(12, 13);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(148, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(43450);
            // 
            // checkRequireStrongName
            // 
            this.checkRequireStrongName.Location = new System.Drawing.Point(12, 58);
            this.checkRequireStrongName.Name = StringTable.ReadString(35219);
            this.checkRequireStrongName.Properties.Caption = StringTable.ReadString(23701);
            this.checkRequireStrongName.Size = new System.Drawing.Size(138, 19);
            this.checkRequireStrongName.TabIndex = 2;
            // 
            // assemblyPathEditor
            // 
            this.assemblyPathEditor.AllowDrop = true;
            this.assemblyPathEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.assemblyPathEditor.Location = new System.Drawing.Point(12, 32);
            this.assemblyPathEditor.Name = StringTable.ReadString(43513);
            // 
            // 
            // 
            this.assemblyPathEditor.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.assemblyPathEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.assemblyPathEditor.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.assemblyPathEditor.Size = new System.Drawing.Size(542, 20);
            this.assemblyPathEditor.TabIndex = 1;
            // 
            // checkShowOutput
            // 
            this.checkShowOutput.Location = new System.Drawing.Point(12, 339);
            this.checkShowOutput.Name = StringTable.ReadString(43556);
            this.checkShowOutput.Properties.Caption = StringTable.ReadString(43573);
            this.checkShowOutput.Size = new System.Drawing.Size(138, 19);
            this.checkShowOutput.TabIndex = 13;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(12, 145);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new System.Drawing.Size(54, 13);
            this.labelNameHint.TabIndex = 5;
            this.labelNameHint.Text = StringTable.ReadString(43592);
            // 
            // exclusionsEditor
            // 
            this.exclusionsEditor.AllowDrop = true;
            this.exclusionsEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.exclusionsEditor.Location = new System.Drawing.Point(12, 299);
            this.exclusionsEditor.Name = StringTable.ReadString(43617);
            // 
            // 
            // 
            this.exclusionsEditor.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(43648)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, StringTable.ReadString(33807), StringTable.ReadString(4240), null, true)});
            this.exclusionsEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.exclusionsEditor.Settings.MultiSelect = true;
            this.exclusionsEditor.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.exclusionsEditor.Size = new System.Drawing.Size(542, 20);
            this.exclusionsEditor.TabIndex = 12;
            // 
            // reportPathEditor
            // 
            this.reportPathEditor.AllowDrop = true;
            this.reportPathEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.reportPathEditor.Location = new System.Drawing.Point(12, 164);
            this.reportPathEditor.Name = StringTable.ReadString(43717);
            // 
            // 
            // 
            this.reportPathEditor.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(43738)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, StringTable.ReadString(33807), StringTable.ReadString(4240), null, true)});
            this.reportPathEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.reportPathEditor.Settings.MultiSelect = true;
            this.reportPathEditor.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.reportPathEditor.Size = new System.Drawing.Size(542, 20);
            this.reportPathEditor.TabIndex = 6;
            // 
            // labelExclusions
            // 
            this.labelExclusions.Location = new System.Drawing.Point(12, 280);
            this.labelExclusions.Name = StringTable.ReadString(24835);
            this.labelExclusions.Size = new System.Drawing.Size(86, 13);
            this.labelExclusions.TabIndex = 11;
            this.labelExclusions.Text = StringTable.ReadString(43797);
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(12, 190);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(76, 13);
            this.labelDirectory.TabIndex = 7;
            this.labelDirectory.Text = StringTable.ReadString(43834);
            // 
            // categoryEditor
            // 
            this.categoryEditor.AllowDrop = true;
            this.categoryEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryEditor.Location = new System.Drawing.Point(12, 254);
            this.categoryEditor.Name = StringTable.ReadString(43867);
            // 
            // 
            // 
            this.categoryEditor.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(43896)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, StringTable.ReadString(33807), StringTable.ReadString(4240), null, true)});
            this.categoryEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.HtmlFiles);
            this.categoryEditor.Settings.MultiSelect = true;
            this.categoryEditor.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.categoryEditor.Size = new System.Drawing.Size(542, 20);
            this.categoryEditor.TabIndex = 10;
            // 
            // frameworkEditor
            // 
            this.frameworkEditor.AllowDrop = true;
            this.frameworkEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.frameworkEditor.Location = new System.Drawing.Point(12, 209);
            this.frameworkEditor.Name = StringTable.ReadString(43963);
            // 
            // 
            // 
            this.frameworkEditor.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(43990)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, StringTable.ReadString(33807), StringTable.ReadString(4240), null, true)});
            this.frameworkEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.XmlFiles);
            this.frameworkEditor.Settings.MultiSelect = true;
            this.frameworkEditor.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.frameworkEditor.Size = new System.Drawing.Size(542, 20);
            this.frameworkEditor.TabIndex = 8;
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(12, 235);
            this.connectionSelectorLabel.Name = StringTable.ReadString(24688);
            this.connectionSelectorLabel.Size = new System.Drawing.Size(81, 13);
            this.connectionSelectorLabel.TabIndex = 9;
            this.connectionSelectorLabel.Text = StringTable.ReadString(44055);
            // 
            // XUnitSettingsPanel2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelHeader);
            this.Controls.Add(this.checkNoBuild);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.checkRequireStrongName);
            this.Controls.Add(this.assemblyPathEditor);
            this.Controls.Add(this.checkShowOutput);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.exclusionsEditor);
            this.Controls.Add(this.reportPathEditor);
            this.Controls.Add(this.labelExclusions);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.categoryEditor);
            this.Controls.Add(this.frameworkEditor);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(44090);
            this.Size = new System.Drawing.Size(566, 387);
            ((System.ComponentModel.ISupportInitialize)(this.checkNoBuild.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRequireStrongName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assemblyPathEditor.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exclusionsEditor.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportPathEditor.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryEditor.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frameworkEditor.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public override void UpdateSettingsFromUI()
        {
            var xU = base.ActionSettings as WelleNor.Actions.xUnit;
            xU.AssemblyPath = CommonHelpers.GetValue(this.assemblyPathEditor);
            xU.ReportPath = CommonHelpers.GetValue(this.reportPathEditor);
            xU.StopOnFail = CommonHelpers.GetValue(this.checkRequireStrongName);
            xU.NoBuild = CommonHelpers.GetValue(this.checkNoBuild);
            xU.ShowOutput = CommonHelpers.GetValue(this.checkShowOutput);
            xU.Framework = CommonHelpers.GetValue(this.frameworkEditor);
            xU.Category = CommonHelpers.GetValue(this.categoryEditor);
            xU.Exclusions = CommonHelpers.GetValue(this.exclusionsEditor);
        }

        public override void UpdateUIFromSettings()
        {
            var action = base.ActionSettings as WelleNor.Actions.xUnit;
            CommonHelpers.SetValue(this.assemblyPathEditor, action.AssemblyPath);
            CommonHelpers.SetValue(this.reportPathEditor, action.ReportPath);
            CommonHelpers.SetValue(this.checkRequireStrongName, action.StopOnFail);
            CommonHelpers.SetValue(this.checkNoBuild, action.NoBuild);
            CommonHelpers.SetValue(this.checkShowOutput, action.ShowOutput);
            CommonHelpers.SetValue(this.frameworkEditor, action.Framework);
            CommonHelpers.SetValue(this.categoryEditor, action.Category);
            CommonHelpers.SetValue(this.exclusionsEditor, action.Exclusions);
        }
    }
}
