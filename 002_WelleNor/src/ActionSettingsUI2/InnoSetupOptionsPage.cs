namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Options of the Inno Setup steps: where the Inno Setup compiler (ISCC.exe) is.
	/// </summary>
	internal sealed class InnoSetupOptionsPage : OptionsEditorControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl compilerPathLabel;
		private PathPopupEditor compilerPathEdit;

		public InnoSetupOptionsPage()
		{
			InitializeComponent();
		}

		public override void Reset()
		{
			base.Reset();
			// Options must be an InnoSetupOptions; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.InnoSetupOptions innoSetupOptions = Options as WelleNor.InnoSetupOptions;
			compilerPathEdit.Text = innoSetupOptions.PathToInnoSetup;
		}

		public override void Refresh()
		{
			base.Refresh();
			WelleNor.InnoSetupOptions innoSetupOptions = Options as WelleNor.InnoSetupOptions;
			innoSetupOptions.PathToInnoSetup = compilerPathEdit.Text;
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
			this.compilerPathLabel = new DevExpress.XtraEditors.LabelControl();
			this.compilerPathEdit = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.compilerPathEdit.Settings)).BeginInit();
			this.SuspendLayout();
			this.compilerPathLabel.Location = new System.Drawing.Point(12, 12);
			this.compilerPathLabel.Name = "compilerPathLabel";
			this.compilerPathLabel.TabIndex = 0;
			this.compilerPathLabel.Text = "Inno Setup compiler (ISCC.exe):";
			this.compilerPathEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.compilerPathEdit.Location = new System.Drawing.Point(12, 30);
			this.compilerPathEdit.Name = "compilerPathEdit";
			this.compilerPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.compilerPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.compilerPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.compilerPathEdit.Size = new System.Drawing.Size(470, 20);
			this.compilerPathEdit.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.compilerPathLabel);
			this.Controls.Add(this.compilerPathEdit);
			this.Name = "InnoSetupOptionsPage";
			this.Size = new System.Drawing.Size(494, 120);
			((System.ComponentModel.ISupportInitialize)(this.compilerPathEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
