namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the step that reads the dates of a file or folder.
	/// </summary>
	internal sealed class GetFileOrFolderDateSettingsUI : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl fileOrFolderPathLabel;
		private PathPopupEditor fileOrFolderPathEdit;

		public GetFileOrFolderDateSettingsUI()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a GetFileOrFolderDate; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.GetFileOrFolderDate action = ActionSettings as WelleNor.Actions.GetFileOrFolderDate;
			fileOrFolderPathEdit.Text = action.FileOrFolderPath;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.GetFileOrFolderDate action = ActionSettings as WelleNor.Actions.GetFileOrFolderDate;
			action.FileOrFolderPath = fileOrFolderPathEdit.Text;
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
			this.fileOrFolderPathLabel = new DevExpress.XtraEditors.LabelControl();
			this.fileOrFolderPathEdit = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.fileOrFolderPathEdit.Settings)).BeginInit();
			this.SuspendLayout();
			this.fileOrFolderPathLabel.Location = new System.Drawing.Point(12, 12);
			this.fileOrFolderPathLabel.Name = "fileOrFolderPathLabel";
			this.fileOrFolderPathLabel.TabIndex = 0;
			this.fileOrFolderPathLabel.Text = "File or folder:";
			this.fileOrFolderPathEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.fileOrFolderPathEdit.Location = new System.Drawing.Point(12, 30);
			this.fileOrFolderPathEdit.Name = "fileOrFolderPathEdit";
			this.fileOrFolderPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fileOrFolderPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.fileOrFolderPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.fileOrFolderPathEdit.Size = new System.Drawing.Size(470, 20);
			this.fileOrFolderPathEdit.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.fileOrFolderPathLabel);
			this.Controls.Add(this.fileOrFolderPathEdit);
			this.Name = "GetFileOrFolderDateSettingsUI";
			this.Size = new System.Drawing.Size(494, 120);
			((System.ComponentModel.ISupportInitialize)(this.fileOrFolderPathEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
