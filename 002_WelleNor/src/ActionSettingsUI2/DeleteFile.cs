namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the delete-file step.
	/// </summary>
	internal sealed class DeleteFile : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl filesLabel;
		private FileListEditor filesEdit;
		private DevExpress.XtraEditors.CheckEdit failIfNotExistEdit;

		public DeleteFile()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a DeleteFile; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.DeleteFile action = ActionSettings as WelleNor.Actions.DeleteFile;
			filesEdit.SetText(action.files);
			failIfNotExistEdit.Checked = action.failIfNotExist;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.DeleteFile action = ActionSettings as WelleNor.Actions.DeleteFile;
			filesEdit.ReadLines(action.files);
			action.failIfNotExist = failIfNotExistEdit.Checked;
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
			this.filesLabel = new DevExpress.XtraEditors.LabelControl();
			this.filesEdit = new FileListEditor();
			this.failIfNotExistEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.failIfNotExistEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.filesLabel.Location = new System.Drawing.Point(12, 12);
			this.filesLabel.Name = "filesLabel";
			this.filesLabel.TabIndex = 0;
			this.filesLabel.Text = "Files to delete (one per line):";
			this.filesEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.filesEdit.Location = new System.Drawing.Point(12, 30);
			this.filesEdit.Name = "filesEdit";
			this.filesEdit.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.filesEdit.Size = new System.Drawing.Size(470, 80);
			this.filesEdit.TabIndex = 1;
			this.failIfNotExistEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.failIfNotExistEdit.Location = new System.Drawing.Point(12, 120);
			this.failIfNotExistEdit.Name = "failIfNotExistEdit";
			this.failIfNotExistEdit.Properties.Caption = "Fail if a file does not exist";
			this.failIfNotExistEdit.Size = new System.Drawing.Size(470, 20);
			this.failIfNotExistEdit.TabIndex = 2;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.filesLabel);
			this.Controls.Add(this.filesEdit);
			this.Controls.Add(this.failIfNotExistEdit);
			this.Name = "DeleteFile";
			this.Size = new System.Drawing.Size(494, 158);
			((System.ComponentModel.ISupportInitialize)(this.failIfNotExistEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
