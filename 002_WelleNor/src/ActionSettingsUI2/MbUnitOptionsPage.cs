namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Options of the MbUnit steps.
	/// </summary>
	internal sealed class MbUnitOptionsPage : OptionsEditorControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl outputFolderValueLabel;
		private PathPopupEditor outputFolderValueEdit;

		public MbUnitOptionsPage()
		{
			InitializeComponent();
		}

		public override void Reset()
		{
			base.Reset();
			// Options must be a MbUnitOptions; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.MbUnitOptions mbUnitOptions = Options as WelleNor.MbUnitOptions;
			outputFolderValueEdit.Text = mbUnitOptions.OutputFolderValue;
		}

		public override void Refresh()
		{
			base.Refresh();
			WelleNor.MbUnitOptions mbUnitOptions = Options as WelleNor.MbUnitOptions;
			mbUnitOptions.OutputFolderValue = outputFolderValueEdit.Text;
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
			this.outputFolderValueLabel = new DevExpress.XtraEditors.LabelControl();
			this.outputFolderValueEdit = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.outputFolderValueEdit.Settings)).BeginInit();
			this.SuspendLayout();
			this.outputFolderValueLabel.Location = new System.Drawing.Point(12, 12);
			this.outputFolderValueLabel.Name = "outputFolderValueLabel";
			this.outputFolderValueLabel.TabIndex = 0;
			this.outputFolderValueLabel.Text = "MbUnit folder:";
			this.outputFolderValueEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.outputFolderValueEdit.Location = new System.Drawing.Point(12, 30);
			this.outputFolderValueEdit.Name = "outputFolderValueEdit";
			this.outputFolderValueEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.outputFolderValueEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.outputFolderValueEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.outputFolderValueEdit.Size = new System.Drawing.Size(470, 20);
			this.outputFolderValueEdit.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.outputFolderValueLabel);
			this.Controls.Add(this.outputFolderValueEdit);
			this.Name = "MbUnitOptionsPage";
			this.Size = new System.Drawing.Size(494, 120);
			((System.ComponentModel.ISupportInitialize)(this.outputFolderValueEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
