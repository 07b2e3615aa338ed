namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the step that creates a folder: the folder's path.
	/// </summary>
	internal sealed class CreateFolderSettingsControl : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl folderLabel;
		private PathPopupEditor folderPathEdit;

		public CreateFolderSettingsControl()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			WelleNor.Actions.CreateFolder action = ActionSettings as WelleNor.Actions.CreateFolder;
			folderPathEdit.Text = action.folderPath;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.CreateFolder action = ActionSettings as WelleNor.Actions.CreateFolder;
			action.folderPath = folderPathEdit.Text;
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
			this.folderLabel = new DevExpress.XtraEditors.LabelControl();
			this.folderPathEdit = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.folderPathEdit.Settings)).BeginInit();
			this.SuspendLayout();
			this.folderLabel.Location = new System.Drawing.Point(12, 12);
			this.folderLabel.Name = "folderLabel";
			this.folderLabel.TabIndex = 0;
			this.folderLabel.Text = "Folder:";
			this.folderPathEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.folderPathEdit.Location = new System.Drawing.Point(12, 30);
			this.folderPathEdit.Name = "folderPathEdit";
			this.folderPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.folderPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.folderPathEdit.Settings.IsFolderPicker = true;
			this.folderPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.folderPathEdit.Size = new System.Drawing.Size(470, 20);
			this.folderPathEdit.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.folderLabel);
			this.Controls.Add(this.folderPathEdit);
			this.Name = "CreateFolderSettingsControl";
			this.Size = new System.Drawing.Size(494, 120);
			((System.ComponentModel.ISupportInitialize)(this.folderPathEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
