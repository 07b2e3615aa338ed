namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Options of the HTML Help steps: where the HTML Help compiler is.
	/// </summary>
	internal sealed class HtmlHelpOptionsPanel : OptionsEditorControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl compilerPathLabel;
		private PathPopupEditor compilerPathEdit;

		public HtmlHelpOptionsPanel()
		{
			InitializeComponent();
		}

		public override void Reset()
		{
			base.Reset();
			// Options must be a HtmlHelpCompilerOptions; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.HtmlHelpCompilerOptions compilerOptions = Options as WelleNor.HtmlHelpCompilerOptions;
			compilerPathEdit.Text = compilerOptions.compilerPath;
		}

		public override void Refresh()
		{
			base.Refresh();
			WelleNor.HtmlHelpCompilerOptions compilerOptions = Options as WelleNor.HtmlHelpCompilerOptions;
			compilerOptions.compilerPath = compilerPathEdit.Text;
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
			this.compilerPathLabel.Text = "HTML Help compiler:";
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
			this.Name = "HtmlHelpOptionsPanel";
			this.Size = new System.Drawing.Size(494, 120);
			((System.ComponentModel.ISupportInitialize)(this.compilerPathEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
