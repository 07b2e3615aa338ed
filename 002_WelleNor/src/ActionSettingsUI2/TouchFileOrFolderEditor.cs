namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the step that sets the dates of files or folders.
	/// </summary>
	internal sealed class TouchFileOrFolderEditor : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl filesOrFoldersLabel;
		private FileListEditor filesOrFoldersEdit;
		private DevExpress.XtraEditors.CheckEdit useNowEdit;
		private DevExpress.XtraEditors.LabelControl dateTimeLabel;
		private DevExpress.XtraEditors.DateEdit dateTimeEdit;
		private DevExpress.XtraEditors.CheckEdit touchDateModifiedEdit;
		private DevExpress.XtraEditors.CheckEdit touchDateAccessedEdit;
		private DevExpress.XtraEditors.CheckEdit touchDateCreatedEdit;
		private DevExpress.XtraEditors.CheckEdit failIfNotExistEdit;

		public TouchFileOrFolderEditor()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a TouchFileOrFolder; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.TouchFileOrFolder action = ActionSettings as WelleNor.Actions.TouchFileOrFolder;
			filesOrFoldersEdit.SetText(action.filesOrFolders);
			useNowEdit.Checked = action.useNow;
			dateTimeEdit.DateTime = action.dateTime;
			touchDateModifiedEdit.Checked = action.touchDateModified;
			touchDateAccessedEdit.Checked = action.touchDateAccessed;
			touchDateCreatedEdit.Checked = action.touchDateCreated;
			failIfNotExistEdit.Checked = action.failIfNotExist;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.TouchFileOrFolder action = ActionSettings as WelleNor.Actions.TouchFileOrFolder;
			filesOrFoldersEdit.ReadLines(action.filesOrFolders);
			action.useNow = useNowEdit.Checked;
			action.dateTime = dateTimeEdit.DateTime;
			action.touchDateModified = touchDateModifiedEdit.Checked;
			action.touchDateAccessed = touchDateAccessedEdit.Checked;
			action.touchDateCreated = touchDateCreatedEdit.Checked;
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
			this.filesOrFoldersLabel = new DevExpress.XtraEditors.LabelControl();
			this.filesOrFoldersEdit = new FileListEditor();
			this.useNowEdit = new DevExpress.XtraEditors.CheckEdit();
			this.dateTimeLabel = new DevExpress.XtraEditors.LabelControl();
			this.dateTimeEdit = new DevExpress.XtraEditors.DateEdit();
			this.touchDateModifiedEdit = new DevExpress.XtraEditors.CheckEdit();
			this.touchDateAccessedEdit = new DevExpress.XtraEditors.CheckEdit();
			this.touchDateCreatedEdit = new DevExpress.XtraEditors.CheckEdit();
			this.failIfNotExistEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.useNowEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTimeEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.touchDateModifiedEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.touchDateAccessedEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.touchDateCreatedEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.failIfNotExistEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.filesOrFoldersLabel.Location = new System.Drawing.Point(12, 12);
			this.filesOrFoldersLabel.Name = "filesOrFoldersLabel";
			this.filesOrFoldersLabel.TabIndex = 0;
			this.filesOrFoldersLabel.Text = "Files or folders (one per line):";
			this.filesOrFoldersEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.filesOrFoldersEdit.Location = new System.Drawing.Point(12, 30);
			this.filesOrFoldersEdit.Name = "filesOrFoldersEdit";
			this.filesOrFoldersEdit.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.filesOrFoldersEdit.Size = new System.Drawing.Size(470, 80);
			this.filesOrFoldersEdit.TabIndex = 1;
			this.useNowEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.useNowEdit.Location = new System.Drawing.Point(12, 120);
			this.useNowEdit.Name = "useNowEdit";
			this.useNowEdit.Properties.Caption = "Use the current date and time";
			this.useNowEdit.Size = new System.Drawing.Size(470, 20);
			this.useNowEdit.TabIndex = 2;
			this.dateTimeLabel.Location = new System.Drawing.Point(12, 146);
			this.dateTimeLabel.Name = "dateTimeLabel";
			this.dateTimeLabel.TabIndex = 3;
			this.dateTimeLabel.Text = "Date and time:";
			this.dateTimeEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dateTimeEdit.Location = new System.Drawing.Point(12, 164);
			this.dateTimeEdit.Name = "dateTimeEdit";
			this.dateTimeEdit.Size = new System.Drawing.Size(470, 20);
			this.dateTimeEdit.TabIndex = 4;
			this.touchDateModifiedEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.touchDateModifiedEdit.Location = new System.Drawing.Point(12, 194);
			this.touchDateModifiedEdit.Name = "touchDateModifiedEdit";
			this.touchDateModifiedEdit.Properties.Caption = "Set the date modified";
			this.touchDateModifiedEdit.Size = new System.Drawing.Size(470, 20);
			this.touchDateModifiedEdit.TabIndex = 5;
			this.touchDateAccessedEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.touchDateAccessedEdit.Location = new System.Drawing.Point(12, 220);
			this.touchDateAccessedEdit.Name = "touchDateAccessedEdit";
			this.touchDateAccessedEdit.Properties.Caption = "Set the date accessed";
			this.touchDateAccessedEdit.Size = new System.Drawing.Size(470, 20);
			this.touchDateAccessedEdit.TabIndex = 6;
			this.touchDateCreatedEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.touchDateCreatedEdit.Location = new System.Drawing.Point(12, 246);
			this.touchDateCreatedEdit.Name = "touchDateCreatedEdit";
			this.touchDateCreatedEdit.Properties.Caption = "Set the date created";
			this.touchDateCreatedEdit.Size = new System.Drawing.Size(470, 20);
			this.touchDateCreatedEdit.TabIndex = 7;
			this.failIfNotExistEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.failIfNotExistEdit.Location = new System.Drawing.Point(12, 272);
			this.failIfNotExistEdit.Name = "failIfNotExistEdit";
			this.failIfNotExistEdit.Properties.Caption = "Fail if a file or folder does not exist";
			this.failIfNotExistEdit.Size = new System.Drawing.Size(470, 20);
			this.failIfNotExistEdit.TabIndex = 8;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.filesOrFoldersLabel);
			this.Controls.Add(this.filesOrFoldersEdit);
			this.Controls.Add(this.useNowEdit);
			this.Controls.Add(this.dateTimeLabel);
			this.Controls.Add(this.dateTimeEdit);
			this.Controls.Add(this.touchDateModifiedEdit);
			this.Controls.Add(this.touchDateAccessedEdit);
			this.Controls.Add(this.touchDateCreatedEdit);
			this.Controls.Add(this.failIfNotExistEdit);
			this.Name = "TouchFileOrFolderEditor";
			this.Size = new System.Drawing.Size(494, 310);
			((System.ComponentModel.ISupportInitialize)(this.useNowEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTimeEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.touchDateModifiedEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.touchDateAccessedEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.touchDateCreatedEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.failIfNotExistEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
