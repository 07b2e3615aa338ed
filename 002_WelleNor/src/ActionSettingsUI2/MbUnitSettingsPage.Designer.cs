namespace WelleNor.ActionSettingsUI2 {
    
    
    internal sealed class MbUnitSettingsPage : ActionSettingsControl {
        
        /// <summary>
        ///Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components;
        
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        
        private PathPopupEditor reportPathEdit;
        
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        
        private PathPopupEditor outputPathEdit;
        
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        
        private PathPopupEditor categoryFilterEdit;
        
        private DevExpress.XtraEditors.LabelControl includeFilterLabel;
        
        private PathPopupEditor includeFilterEdit;
        
        private DevExpress.XtraEditors.CheckEdit keepTempFilesCheck;
        
        private DevExpress.XtraEditors.CheckEdit useXmlCheck;
        
        private DevExpress.XtraEditors.CheckEdit runParallelCheck;
        
        private DevExpress.XtraEditors.CheckEdit showDetailsCheck;
        
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        
        private PathPopupEditor extraOptionsEdit;
        
        private CenteredLabel extraOptionsHintLabel;
        
        public MbUnitSettingsPage() {
            InitializeComponent();
        }
        
        public override string GetName() {
            return "Run MbUnit Tests";
        }
        
        public override void UpdateSettingsFromUI() {
				var Action = ActionSettings as WelleNor.Actions.MbUnit;
				
				Action.reportPath     = CommonHelpers.GetValue(reportPathEdit);
				Action.outputPath     = CommonHelpers.GetValue(outputPathEdit);
				Action.categoryFilter = CommonHelpers.GetValue(categoryFilterEdit);
				Action.includeFilter  = CommonHelpers.GetValue(includeFilterEdit);
				
				Action.showDetails    = CommonHelpers.GetValue(showDetailsCheck);
				Action.runParallel    = CommonHelpers.GetValue(runParallelCheck);
				Action.useXml         = CommonHelpers.GetValue(useXmlCheck);
				Action.extraOptions   = CommonHelpers.GetValue(extraOptionsEdit);
				Action.keepTempFiles  = CommonHelpers.GetValue(keepTempFilesCheck);
           }
        
        public override void UpdateUIFromSettings() {
				var Action = ActionSettings as WelleNor.Actions.MbUnit;
				
				CommonHelpers.SetValue(reportPathEdit,     Action.reportPath);
				CommonHelpers.SetValue(outputPathEdit,     Action.outputPath);
				CommonHelpers.SetValue(categoryFilterEdit, Action.categoryFilter);
				CommonHelpers.SetValue(includeFilterEdit,  Action.includeFilter);
				
				CommonHelpers.SetValue(showDetailsCheck,   Action.showDetails);
				CommonHelpers.SetValue(runParallelCheck,   Action.runParallel);
				CommonHelpers.SetValue(useXmlCheck,        Action.useXml);
				CommonHelpers.SetValue(extraOptionsEdit,   Action.extraOptions);
				CommonHelpers.SetValue(keepTempFilesCheck, Action.keepTempFiles);

			}
        
        /// <summary>
        ///Clean up any resources being used.
        ///</summary>
        ///<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((components != null)) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MbUnitSettingsPage));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.reportPathEdit = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.outputPathEdit = new PathPopupEditor();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.categoryFilterEdit = new PathPopupEditor();
            this.includeFilterLabel = new DevExpress.XtraEditors.LabelControl();
            this.includeFilterEdit = new PathPopupEditor();
            this.keepTempFilesCheck = new DevExpress.XtraEditors.CheckEdit();
            this.useXmlCheck = new DevExpress.XtraEditors.CheckEdit();
            this.runParallelCheck = new DevExpress.XtraEditors.CheckEdit();
            this.showDetailsCheck = new DevExpress.XtraEditors.CheckEdit();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.extraOptionsEdit = new PathPopupEditor();
            this.extraOptionsHintLabel = new CenteredLabel();
            ((System.ComponentModel.ISupportInitialize)(this.reportPathEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputPathEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryFilterEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeFilterEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keepTempFilesCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useXmlCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runParallelCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showDetailsCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraOptionsEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(12, 11);
            this.labelNameHint.Name = "labelNameHint";
            this.labelNameHint.Size = new System.Drawing.Size(70, 13);
            this.labelNameHint.TabIndex = 0;
            this.labelNameHint.Text = "Executable";
            // 
            // reportPathEdit
            // 
            this.reportPathEdit.AllowDrop = true;
            this.reportPathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.reportPathEdit.Location = new System.Drawing.Point(12, 30);
            this.reportPathEdit.Name = "reportPathEdit";
            this.reportPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(136695)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, StringTable.ReadString(59856), StringTable.ReadString(48758), null, true)});
            this.reportPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.reportPathEdit.Settings.MultiSelect = true;
            this.reportPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.reportPathEdit.Size = new System.Drawing.Size(543, 20);
            this.reportPathEdit.TabIndex = 1;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(12, 56);
            this.labelDirectory.Name = "labelDirectory";
            this.labelDirectory.Size = new System.Drawing.Size(79, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "Output Folder";
            // 
            // outputPathEdit
            // 
            this.outputPathEdit.AllowDrop = true;
            this.outputPathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.outputPathEdit.Location = new System.Drawing.Point(12, 75);
            this.outputPathEdit.Name = "outputPathEdit";
            this.outputPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(136826)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, StringTable.ReadString(59856), StringTable.ReadString(48758), null, true)});
            this.outputPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.outputPathEdit.Settings.MultiSelect = true;
            this.outputPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.outputPathEdit.Size = new System.Drawing.Size(543, 20);
            this.outputPathEdit.TabIndex = 3;
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(12, 101);
            this.connectionSelectorLabel.Name = "connectionSelectorLabel";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(96, 13);
            this.connectionSelectorLabel.TabIndex = 4;
            this.connectionSelectorLabel.Text = "Test Assemblies(*)";
            // 
            // categoryFilterEdit
            // 
            this.categoryFilterEdit.AllowDrop = true;
            this.categoryFilterEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryFilterEdit.Location = new System.Drawing.Point(12, 120);
            this.categoryFilterEdit.Name = "categoryFilterEdit";
            this.categoryFilterEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(136967)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, StringTable.ReadString(59856), StringTable.ReadString(48758), null, true)});
            this.categoryFilterEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.categoryFilterEdit.Settings.MultiSelect = true;
            this.categoryFilterEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.categoryFilterEdit.Size = new System.Drawing.Size(543, 20);
            this.categoryFilterEdit.TabIndex = 5;
            // 
            // includeFilterLabel
            // 
            this.includeFilterLabel.Location = new System.Drawing.Point(12, 146);
            this.includeFilterLabel.Name = "includeFilterLabel";
            this.includeFilterLabel.Size = new System.Drawing.Size(90, 13);
            this.includeFilterLabel.TabIndex = 6;
            this.includeFilterLabel.Text = "Test Files(space)";
            // 
            // includeFilterEdit
            // 
            this.includeFilterEdit.AllowDrop = true;
            this.includeFilterEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.includeFilterEdit.Location = new System.Drawing.Point(12, 165);
            this.includeFilterEdit.Name = "includeFilterEdit";
            this.includeFilterEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(137071)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, StringTable.ReadString(59856), StringTable.ReadString(48758), null, true)});
            this.includeFilterEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.includeFilterEdit.Settings.MultiSelect = true;
            this.includeFilterEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.includeFilterEdit.Size = new System.Drawing.Size(543, 20);
            this.includeFilterEdit.TabIndex = 7;
            // 
            // keepTempFilesCheck
            // 
            this.keepTempFilesCheck.Location = new System.Drawing.Point(280, 242);
            this.keepTempFilesCheck.Name = "keepTempFilesCheck";
            this.keepTempFilesCheck.Properties.Caption = StringTable.ReadString(137177);
            this.keepTempFilesCheck.Size = new System.Drawing.Size(200, 19);
            this.keepTempFilesCheck.TabIndex = 12;
            // 
            // useXmlCheck
            // 
            this.useXmlCheck.Location = new System.Drawing.Point(12, 267);
            this.useXmlCheck.Name = "useXmlCheck";
            this.useXmlCheck.Properties.Caption = StringTable.ReadString(137229);
            this.useXmlCheck.Size = new System.Drawing.Size(200, 19);
            this.useXmlCheck.TabIndex = 13;
            // 
            // runParallelCheck
            // 
            this.runParallelCheck.Location = new System.Drawing.Point(280, 267);
            this.runParallelCheck.Name = "runParallelCheck";
            this.runParallelCheck.Properties.Caption = StringTable.ReadString(137248);
            this.runParallelCheck.Size = new System.Drawing.Size(200, 19);
            this.runParallelCheck.TabIndex = 14;
            // 
            // showDetailsCheck
            // 
            this.showDetailsCheck.Location = new System.Drawing.Point(12, 242);
            this.showDetailsCheck.Name = "showDetailsCheck";
            this.showDetailsCheck.Properties.Caption = StringTable.ReadString(137284);
            this.showDetailsCheck.Size = new System.Drawing.Size(200, 19);
            this.showDetailsCheck.TabIndex = 11;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(12, 191);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(69, 13);
            this.connectionLabel.TabIndex = 8;
            this.connectionLabel.Text = "Define Marco";
            // 
            // extraOptionsEdit
            // 
            this.extraOptionsEdit.AllowDrop = true;
            this.extraOptionsEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.extraOptionsEdit.Location = new System.Drawing.Point(12, 210);
            this.extraOptionsEdit.Name = "extraOptionsEdit";
            this.extraOptionsEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.extraOptionsEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.extraOptionsEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.extraOptionsEdit.Size = new System.Drawing.Size(543, 20);
            this.extraOptionsEdit.TabIndex = 9;
            // 
            // extraOptionsHintLabel
            // 
            this.extraOptionsHintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.extraOptionsHintLabel.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.extraOptionsHintLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.extraOptionsHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.extraOptionsHintLabel.Location = new System.Drawing.Point(480, 191);
            this.extraOptionsHintLabel.Name = "extraOptionsHintLabel";
            this.extraOptionsHintLabel.Size = new System.Drawing.Size(75, 14);
            this.extraOptionsHintLabel.TabIndex = 10;
            this.extraOptionsHintLabel.Text = "Open report";
            // 
            // MbUnitSettingsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.extraOptionsHintLabel);
            this.Controls.Add(this.keepTempFilesCheck);
            this.Controls.Add(this.showDetailsCheck);
            this.Controls.Add(this.useXmlCheck);
            this.Controls.Add(this.runParallelCheck);
            this.Controls.Add(this.extraOptionsEdit);
            this.Controls.Add(this.includeFilterEdit);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.categoryFilterEdit);
            this.Controls.Add(this.includeFilterLabel);
            this.Controls.Add(this.outputPathEdit);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.reportPathEdit);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelNameHint);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(137382);
            this.Size = new System.Drawing.Size(572, 352);
            ((System.ComponentModel.ISupportInitialize)(this.reportPathEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputPathEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryFilterEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeFilterEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keepTempFilesCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useXmlCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runParallelCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showDetailsCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraOptionsEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
