namespace WelleNor.ActionSettingsUI2
{
	partial class MbUnitSettingsPanel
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
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MbUnitSettingsPanel));
		    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
		    this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
		    this.c_File = new FileListEditor();
		    this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
		    this.c_Platforms = new DevExpress.XtraEditors.ComboBoxEdit();
		    this.c_MbUnitPath = new PathPopupEditor();
		    this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
		    this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
		    this.c_CustomArgs = new PathPopupEditor();
		    this.c_ColoredOutput = new DevExpress.XtraEditors.CheckEdit();
		    this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
		    this.c_ReportPath = new PathPopupEditor();
		    this.c_FaliureThreshold = new DevExpress.XtraEditors.LabelControl();
		    this.c_Threshold = new DevExpress.XtraEditors.ComboBoxEdit();
		    this.c_HideCredits = new DevExpress.XtraEditors.LabelControl();
		    this.c_LogLevel = new DevExpress.XtraEditors.ComboBoxEdit();
		    ((System.ComponentModel.ISupportInitialize)(this.c_Platforms.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.c_MbUnitPath.Settings)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.c_CustomArgs.Settings)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.c_ColoredOutput.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.c_ReportPath.Settings)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.c_Threshold.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.c_LogLevel.Properties)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // connectionLabel
		    // 
            this.connectionLabel.Location = new System.Drawing.Point(12, 13);
		    this.connectionLabel.Name = "labelControl1";
		    this.connectionLabel.Size = new System.Drawing.Size(73, 13);
		    this.connectionLabel.TabIndex = 0;
		    this.connectionLabel.Text = "MbUnit .Net File";
		    // 
		    // c_File
		    // 
		    this.c_File.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
		    this.c_File.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.c_File.Location = new System.Drawing.Point(12, 31);
            this.c_File.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		    this.c_File.Name = "c_File";
		    this.c_File.Size = new System.Drawing.Size(575, 113);
		    this.c_File.TabIndex = 1;
		    // 
		    // labelNameHint
		    // 
            this.labelNameHint.Location = new System.Drawing.Point(12, 156);
		    this.labelNameHint.Name = "labelControl3";
		    this.labelNameHint.Size = new System.Drawing.Size(64, 13);
		    this.labelNameHint.TabIndex = 2;
		    this.labelNameHint.Text = "Build Platform";
		    // 
		    // c_Platforms
		    // 
            this.c_Platforms.Location = new System.Drawing.Point(94, 153);
		    this.c_Platforms.Name = "c_Platforms";
		    this.c_Platforms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.c_Platforms.Properties.Items.AddRange(new object[] {
            "(MSIL)",
            "x86",
            "x64",
            "Itanium",
            "v1.1 (x86)",
            "v1.1 (x64)",
            "v1.1 (Itanium)",
            "v2.0 (x64)",
            "v2.0 (x86)",
            "v2.0 (Itanium)"});
		    this.c_Platforms.Size = new System.Drawing.Size(123, 20);
		    this.c_Platforms.TabIndex = 3;
		    // 
		    // c_MbUnitPath
		    // 
		    this.c_MbUnitPath.TabStop = true;
		    this.c_MbUnitPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c_MbUnitPath.Location = new System.Drawing.Point(12, 208);
		    this.c_MbUnitPath.Name = "c_MbUnitPath";
		    this.c_MbUnitPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("c_MbUnitPath.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Browse", "Browse", null, true)});
		    this.c_MbUnitPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.c_MbUnitPath.Settings.IsFolderPicker = true;
		    this.c_MbUnitPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
		    this.c_MbUnitPath.Size = new System.Drawing.Size(575, 20);
		    this.c_MbUnitPath.TabIndex = 6;
		    // 
		    // labelDirectory
		    // 
            this.labelDirectory.Location = new System.Drawing.Point(12, 189);
		    this.labelDirectory.Name = "labelControl6";
		    this.labelDirectory.Size = new System.Drawing.Size(84, 13);
		    this.labelDirectory.TabIndex = 5;
		    this.labelDirectory.Text = "Output Directory";
		    // 
		    // connectionSelectorLabel
		    // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(12, 234);
		    this.connectionSelectorLabel.Name = "labelControl7";
		    this.connectionSelectorLabel.Size = new System.Drawing.Size(104, 13);
		    this.connectionSelectorLabel.TabIndex = 7;
		    this.connectionSelectorLabel.Text = "Custom Command Line";
		    // 
		    // c_CustomArgs
		    // 
		    this.c_CustomArgs.TabStop = true;
		    this.c_CustomArgs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
		    this.c_CustomArgs.Location = new System.Drawing.Point(12, 253);
		    this.c_CustomArgs.Name = "c_CustomArgs";
		    this.c_CustomArgs.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.c_CustomArgs.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
		    this.c_CustomArgs.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
		    this.c_CustomArgs.Size = new System.Drawing.Size(575, 20);
		    this.c_CustomArgs.TabIndex = 8;
		    // 
		    // c_ColoredOutput
		    // 
            this.c_ColoredOutput.Location = new System.Drawing.Point(223, 154);
		    this.c_ColoredOutput.Name = "c_ColoredOutput";
		    this.c_ColoredOutput.Properties.Caption = "Use colored output";
		    this.c_ColoredOutput.Size = new System.Drawing.Size(200, 19);
		    this.c_ColoredOutput.TabIndex = 4;
		    // 
		    // labelControl11
		    // 
            this.labelControl11.Location = new System.Drawing.Point(12, 296);
		    this.labelControl11.Name = "labelControl11";
		    this.labelControl11.Size = new System.Drawing.Size(28, 13);
		    this.labelControl11.TabIndex = 9;
		    this.labelControl11.Text = "Report";
		    // 
		    // c_ReportPath
		    // 
		    this.c_ReportPath.TabStop = true;
		    this.c_ReportPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
		    this.c_ReportPath.Location = new System.Drawing.Point(12, 315);
		    this.c_ReportPath.Name = "c_ReportPath";
		    this.c_ReportPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.c_ReportPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
		    this.c_ReportPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
		    this.c_ReportPath.Size = new System.Drawing.Size(575, 20);
		    this.c_ReportPath.TabIndex = 10;
		    // 
		    // c_FaliureThreshold
		    // 
            this.c_FaliureThreshold.Location = new System.Drawing.Point(12, 351);
		    this.c_FaliureThreshold.Name = "c_FaliureThreshold";
		    this.c_FaliureThreshold.Size = new System.Drawing.Size(49, 13);
		    this.c_FaliureThreshold.TabIndex = 11;
		    this.c_FaliureThreshold.Text = "Threshold";
		    // 
		    // c_Threshold
		    // 
            this.c_Threshold.Location = new System.Drawing.Point(94, 348);
		    this.c_Threshold.Name = "c_Threshold";
		    this.c_Threshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.c_Threshold.Properties.Items.AddRange(new object[] {
            "",
            "Minor",
            "Major",
            "CodeSmell",
            "CompilerMessage"});
		    this.c_Threshold.Size = new System.Drawing.Size(123, 20);
		    this.c_Threshold.TabIndex = 12;
		    // 
		    // c_HideCredits
		    // 
            this.c_HideCredits.Location = new System.Drawing.Point(248, 351);
		    this.c_HideCredits.Name = "c_HideCredits";
		    this.c_HideCredits.Size = new System.Drawing.Size(81, 13);
		    this.c_HideCredits.TabIndex = 13;
		    this.c_HideCredits.Text = "Message Levels";
		    // 
		    // c_LogLevel
		    // 
            this.c_LogLevel.Location = new System.Drawing.Point(350, 348);
		    this.c_LogLevel.Name = "c_LogLevel";
		    this.c_LogLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.c_LogLevel.Properties.Items.AddRange(new object[] {
            "",
            "Debug",
            "Info",
            "Warn",
            "Error",
            "Fatal",
            "Off"});
		    this.c_LogLevel.Size = new System.Drawing.Size(123, 20);
		    this.c_LogLevel.TabIndex = 14;
		    // 
		    // MbUnitSettingsPanel
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.c_ColoredOutput);
		    this.Controls.Add(this.c_ReportPath);
		    this.Controls.Add(this.labelControl11);
		    this.Controls.Add(this.c_CustomArgs);
		    this.Controls.Add(this.connectionSelectorLabel);
		    this.Controls.Add(this.c_MbUnitPath);
		    this.Controls.Add(this.labelDirectory);
		    this.Controls.Add(this.c_LogLevel);
		    this.Controls.Add(this.c_Threshold);
		    this.Controls.Add(this.c_Platforms);
		    this.Controls.Add(this.c_HideCredits);
		    this.Controls.Add(this.c_FaliureThreshold);
		    this.Controls.Add(this.c_File);
		    this.Controls.Add(this.labelNameHint);
		    this.Controls.Add(this.connectionLabel);
		    this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		    this.Name = "MbUnitUI";
		    this.Size = new System.Drawing.Size(604, 407);
		    ((System.ComponentModel.ISupportInitialize)(this.c_Platforms.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.c_MbUnitPath.Settings)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.c_CustomArgs.Settings)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.c_ColoredOutput.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.c_ReportPath.Settings)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.c_Threshold.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.c_LogLevel.Properties)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private FileListEditor c_File;
		private DevExpress.XtraEditors.LabelControl labelNameHint;
		private DevExpress.XtraEditors.ComboBoxEdit c_Platforms;
		private PathPopupEditor c_MbUnitPath;
		private DevExpress.XtraEditors.LabelControl labelDirectory;
		private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
		private PathPopupEditor c_CustomArgs;
		private DevExpress.XtraEditors.CheckEdit c_ColoredOutput;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private PathPopupEditor c_ReportPath;
		private DevExpress.XtraEditors.LabelControl c_FaliureThreshold;
		private DevExpress.XtraEditors.ComboBoxEdit c_Threshold;
		private DevExpress.XtraEditors.LabelControl c_HideCredits;
		private DevExpress.XtraEditors.ComboBoxEdit c_LogLevel;
	}
}
