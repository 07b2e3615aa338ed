namespace WelleNor.ActionSettingsUI2 {
	internal sealed class StringConcatSettingsPanel : ActionSettingsControl {
		private System.ComponentModel.IContainer components;
		private FileListEditor fileFilter;
		private DevExpress.XtraEditors.CheckEdit currentDocOnly;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private DevExpress.XtraEditors.CheckEdit activeFilesOnly;
		private DevExpress.XtraEditors.CheckEdit anyFile;
		private PathPopupEditor filesSelectType;
		private DevExpress.XtraEditors.LabelControl labelNameHint;
		private DevExpress.XtraEditors.LabelControl labelDirectory;
		private FileListEditor pathToSearch;

		public StringConcatSettingsPanel() {
			InitializeComponent();
		}

		public override void UpdateSettingsFromUI() {
			var actionSettings = ActionSettings as Actions.StringConcat;
			if (currentDocOnly.Checked) {
				actionSettings.insertAt = 0;
			} else if (activeFilesOnly.Checked) {
				actionSettings.insertAt = -1;
			} else {
				int.TryParse(filesSelectType.Text, out actionSettings.insertAt);
			}
			actionSettings.insertText = fileFilter.Text;
			actionSettings.InputText = pathToSearch.ReadText();
		}

		public override void UpdateUIFromSettings() {
			var actionSettings = ActionSettings as Actions.StringConcat;
			if (actionSettings.insertAt == 0) {
				currentDocOnly.Checked = true;
			} else if (actionSettings.insertAt < 0) {
				activeFilesOnly.Checked = true;
			} else {
				anyFile.Checked = true;
				filesSelectType.Text = actionSettings.insertAt.ToString();
			}
			fileFilter.Text = actionSettings.insertText;
			pathToSearch.SetText(actionSettings.InputText);
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
			this.pathToSearch = new FileListEditor();
			this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			this.anyFile = new DevExpress.XtraEditors.CheckEdit();
			this.activeFilesOnly = new DevExpress.XtraEditors.CheckEdit();
			this.currentDocOnly = new DevExpress.XtraEditors.CheckEdit();
			this.fileFilter = new FileListEditor();
			this.filesSelectType = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.anyFile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.activeFilesOnly.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDocOnly.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.filesSelectType.Settings)).BeginInit();
			this.SuspendLayout();
			// 
			// labelDirectory
			// 
			this.labelDirectory.Location = new System.Drawing.Point(13, 8);
			this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelDirectory.Name = "label1";
			this.labelDirectory.Size = new System.Drawing.Size(61, 13);
			this.labelDirectory.TabIndex = 0;
			this.labelDirectory.Text = "Paths in text:";
			// 
			// pathToSearch
			// 
			this.pathToSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pathToSearch.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.pathToSearch.Location = new System.Drawing.Point(13, 26);
			this.pathToSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pathToSearch.Name = "pathToSearch";
			this.pathToSearch.Size = new System.Drawing.Size(574, 54);
			this.pathToSearch.TabIndex = 1;
			// 
			// labelNameHint
			// 
			this.labelNameHint.Location = new System.Drawing.Point(13, 85);
			this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelNameHint.Name = "label2";
			this.labelNameHint.Size = new System.Drawing.Size(79, 13);
			this.labelNameHint.TabIndex = 2;
			this.labelNameHint.Text = "Path filter options:";
			// 
			// connectionLabel
			// 
			this.connectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.connectionLabel.Location = new System.Drawing.Point(13, 193);
			this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionLabel.Name = "label3";
			this.connectionLabel.Size = new System.Drawing.Size(73, 13);
			this.connectionLabel.TabIndex = 4;
			this.connectionLabel.Text = "Files to search:";
			// 
			// currentDocOnly
			// 
			this.currentDocOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.currentDocOnly.Location = new System.Drawing.Point(27, 211);
			this.currentDocOnly.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.currentDocOnly.Name = "currentDocOnly";
			this.currentDocOnly.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.currentDocOnly.Properties.Caption = "Current document only";
			this.currentDocOnly.Properties.RadioGroupIndex = 0;
			this.currentDocOnly.Size = new System.Drawing.Size(123, 19);
			this.currentDocOnly.TabIndex = 5;
			this.currentDocOnly.TabStop = false;
			// 
			// activeFilesOnly
			// 
			this.activeFilesOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.activeFilesOnly.Location = new System.Drawing.Point(27, 233);
			this.activeFilesOnly.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.activeFilesOnly.Name = "activeFilesOnly";
			this.activeFilesOnly.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.activeFilesOnly.Properties.Caption = "Active files in application";
			this.activeFilesOnly.Properties.RadioGroupIndex = 0;
			this.activeFilesOnly.Size = new System.Drawing.Size(123, 19);
			this.activeFilesOnly.TabIndex = 6;
			this.activeFilesOnly.TabStop = false;
			// 
			// anyFile
			// 
			this.anyFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.anyFile.Location = new System.Drawing.Point(27, 255);
			this.anyFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.anyFile.Name = "anyFile";
			this.anyFile.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.anyFile.Properties.Caption = "Files from file system";
			this.anyFile.Properties.RadioGroupIndex = 0;
			this.anyFile.Size = new System.Drawing.Size(104, 19);
			this.anyFile.TabIndex = 7;
			this.anyFile.TabStop = false;
			// 
			// fileFilter
			// 
			this.fileFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.fileFilter.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.fileFilter.Location = new System.Drawing.Point(13, 103);
			this.fileFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.fileFilter.Name = "fileFilter";
			this.fileFilter.Size = new System.Drawing.Size(574, 67);
			this.fileFilter.TabIndex = 3;
			// 
			// filesSelectType
			// 
			this.filesSelectType.TabStop = true;
			this.filesSelectType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.filesSelectType.Location = new System.Drawing.Point(136, 255);
			this.filesSelectType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.filesSelectType.Name = "filesSelectType";
			this.filesSelectType.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.filesSelectType.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.filesSelectType.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.filesSelectType.Size = new System.Drawing.Size(88, 20);
			this.filesSelectType.TabIndex = 8;
			// 
			// StringConcatSettingsPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelDirectory);
			this.Controls.Add(this.pathToSearch);
			this.Controls.Add(this.labelNameHint);
			this.Controls.Add(this.connectionLabel);
			this.Controls.Add(this.anyFile);
			this.Controls.Add(this.activeFilesOnly);
			this.Controls.Add(this.currentDocOnly);
			this.Controls.Add(this.fileFilter);
			this.Controls.Add(this.filesSelectType);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "FileSetUI";
			this.Size = new System.Drawing.Size(607, 307);
			((System.ComponentModel.ISupportInitialize)(this.anyFile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.activeFilesOnly.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDocOnly.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.filesSelectType.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
