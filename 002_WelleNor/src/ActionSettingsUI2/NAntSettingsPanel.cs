namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Options of the NAnt step.
	/// </summary>
	internal sealed class NAntSettingsPanel : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl verbosityLabel;
		private EnumComboBox verbosityEdit;
		private DevExpress.XtraEditors.LabelControl indentLevelLabel;
		private DevExpress.XtraEditors.SpinEdit indentLevelEdit;
		private DevExpress.XtraEditors.LabelControl targetFrameworkLabel;
		private PathPopupEditor targetFrameworkEdit;
		private DevExpress.XtraEditors.CheckEdit noLogoEdit;
		private DevExpress.XtraEditors.LabelControl propertiesLabel;
		private ArgumentListEditor propertiesEdit;

		public NAntSettingsPanel()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a NAnt; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.NAnt action = ActionSettings as WelleNor.Actions.NAnt;
			verbosityEdit.SetValue<WelleNor.Actions.NAntVerbosityLevel>(action.verbosity);
			indentLevelEdit.Value = action.indentLevel;
			targetFrameworkEdit.Text = action.targetFramework;
			noLogoEdit.Checked = action.noLogo;
			propertiesEdit.SetValue(action.properties, new string[0]);
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.NAnt action = ActionSettings as WelleNor.Actions.NAnt;
			action.verbosity = verbosityEdit.GetValue<WelleNor.Actions.NAntVerbosityLevel>();
			action.indentLevel = (int)indentLevelEdit.Value;
			action.targetFramework = targetFrameworkEdit.Text;
			action.noLogo = noLogoEdit.Checked;
			propertiesEdit.GetValue(action.properties);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.verbosityLabel = new DevExpress.XtraEditors.LabelControl();
			this.verbosityEdit = new EnumComboBox();
			this.indentLevelLabel = new DevExpress.XtraEditors.LabelControl();
			this.indentLevelEdit = new DevExpress.XtraEditors.SpinEdit();
			this.targetFrameworkLabel = new DevExpress.XtraEditors.LabelControl();
			this.targetFrameworkEdit = new PathPopupEditor();
			this.noLogoEdit = new DevExpress.XtraEditors.CheckEdit();
			this.propertiesLabel = new DevExpress.XtraEditors.LabelControl();
			this.propertiesEdit = new ArgumentListEditor();
			((System.ComponentModel.ISupportInitialize)(this.verbosityEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.indentLevelEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.targetFrameworkEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.noLogoEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.verbosityLabel.Location = new System.Drawing.Point(12, 12);
			this.verbosityLabel.Name = "verbosityLabel";
			this.verbosityLabel.TabIndex = 0;
			this.verbosityLabel.Text = "Verbosity:";
			this.verbosityEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.verbosityEdit.Location = new System.Drawing.Point(12, 30);
			this.verbosityEdit.Name = "verbosityEdit";
			this.verbosityEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.verbosityEdit.Size = new System.Drawing.Size(470, 20);
			this.verbosityEdit.TabIndex = 1;
			this.indentLevelLabel.Location = new System.Drawing.Point(12, 60);
			this.indentLevelLabel.Name = "indentLevelLabel";
			this.indentLevelLabel.TabIndex = 2;
			this.indentLevelLabel.Text = "Indent level:";
			this.indentLevelEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.indentLevelEdit.Location = new System.Drawing.Point(12, 78);
			this.indentLevelEdit.Name = "indentLevelEdit";
			this.indentLevelEdit.Size = new System.Drawing.Size(470, 20);
			this.indentLevelEdit.TabIndex = 3;
			this.targetFrameworkLabel.Location = new System.Drawing.Point(12, 108);
			this.targetFrameworkLabel.Name = "targetFrameworkLabel";
			this.targetFrameworkLabel.TabIndex = 4;
			this.targetFrameworkLabel.Text = "Target framework:";
			this.targetFrameworkEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.targetFrameworkEdit.Location = new System.Drawing.Point(12, 126);
			this.targetFrameworkEdit.Name = "targetFrameworkEdit";
			this.targetFrameworkEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.targetFrameworkEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.targetFrameworkEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.targetFrameworkEdit.Size = new System.Drawing.Size(470, 20);
			this.targetFrameworkEdit.TabIndex = 5;
			this.noLogoEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.noLogoEdit.Location = new System.Drawing.Point(12, 156);
			this.noLogoEdit.Name = "noLogoEdit";
			this.noLogoEdit.Properties.Caption = "Hide the NAnt logo";
			this.noLogoEdit.Size = new System.Drawing.Size(470, 20);
			this.noLogoEdit.TabIndex = 6;
			this.propertiesLabel.Location = new System.Drawing.Point(12, 182);
			this.propertiesLabel.Name = "propertiesLabel";
			this.propertiesLabel.TabIndex = 7;
			this.propertiesLabel.Text = "Properties:";
			this.propertiesEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.propertiesEdit.Location = new System.Drawing.Point(12, 200);
			this.propertiesEdit.Name = "propertiesEdit";
			this.propertiesEdit.Size = new System.Drawing.Size(470, 100);
			this.propertiesEdit.TabIndex = 8;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.verbosityLabel);
			this.Controls.Add(this.verbosityEdit);
			this.Controls.Add(this.indentLevelLabel);
			this.Controls.Add(this.indentLevelEdit);
			this.Controls.Add(this.targetFrameworkLabel);
			this.Controls.Add(this.targetFrameworkEdit);
			this.Controls.Add(this.noLogoEdit);
			this.Controls.Add(this.propertiesLabel);
			this.Controls.Add(this.propertiesEdit);
			this.Name = "NAntSettingsPanel";
			this.Size = new System.Drawing.Size(494, 322);
			((System.ComponentModel.ISupportInitialize)(this.verbosityEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.indentLevelEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.targetFrameworkEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.noLogoEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
