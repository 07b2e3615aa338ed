namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// The file, written by Save Variables, whose variables a Load Variables step sets.
	/// </summary>
	internal sealed class LoadVariablesSettings : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl filePathLabel;
		private PathPopupEditor filePathEdit;

		public LoadVariablesSettings()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a LoadVariables; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.LoadVariables action = ActionSettings as WelleNor.Actions.LoadVariables;
			filePathEdit.Text = action.filePath;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.LoadVariables action = ActionSettings as WelleNor.Actions.LoadVariables;
			action.filePath = filePathEdit.Text;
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
			this.filePathLabel = new DevExpress.XtraEditors.LabelControl();
			this.filePathEdit = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.filePathEdit.Settings)).BeginInit();
			this.SuspendLayout();
			this.filePathLabel.Location = new System.Drawing.Point(12, 12);
			this.filePathLabel.Name = "filePathLabel";
			this.filePathLabel.TabIndex = 0;
			this.filePathLabel.Text = "File:";
			this.filePathEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.filePathEdit.Location = new System.Drawing.Point(12, 30);
			this.filePathEdit.Name = "filePathEdit";
			this.filePathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.filePathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.XmlFiles);
			this.filePathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.filePathEdit.Size = new System.Drawing.Size(470, 20);
			this.filePathEdit.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.filePathLabel);
			this.Controls.Add(this.filePathEdit);
			this.Name = "LoadVariablesSettings";
			this.Size = new System.Drawing.Size(494, 70);
			((System.ComponentModel.ISupportInitialize)(this.filePathEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
