using WelleNor;

namespace WelleNor.ActionSettingsUI2 {
	sealed partial class FtpCreateDirectoryPanel : ActionSettingsControl {
		System.ComponentModel.IContainer components;
		DevExpress.XtraEditors.LabelControl connectionLabel;
		PathPopupEditor pathEdit;
		DevExpress.XtraEditors.LabelControl labelDirectory;
		DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
		ActionComboBoxEdit connectionSelector;

		public FtpCreateDirectoryPanel() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		void InitializeComponent() {
			this.connectionSelector = new ActionComboBoxEdit();
			this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
			this.pathEdit = new PathPopupEditor();
			this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).BeginInit();
			this.SuspendLayout();
			// 
			// connectionSelector
			// 
			this.connectionSelector.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.connectionSelector.Location = new System.Drawing.Point(126, 15);
			this.connectionSelector.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionSelector.Name = "connectionSelector";
			this.connectionSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.connectionSelector.Properties.DropDownItemHeight = 20;
			this.connectionSelector.Size = new System.Drawing.Size(473, 20);
			this.connectionSelector.TabIndex = 1;
			// 
			// checkIncludeSubfolders
			// 
			this.checkIncludeSubfolders.Location = new System.Drawing.Point(17, 112);
			this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkIncludeSubfolders.Name = "checkIncludeSubfolders";
			this.checkIncludeSubfolders.Properties.Caption = "Enable logging";
			this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
			this.checkIncludeSubfolders.TabIndex = 4;
			// 
			// pathEdit
			// 
			this.pathEdit.AllowDrop = true;
			this.pathEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pathEdit.Location = new System.Drawing.Point(19, 75);
			this.pathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pathEdit.Name = "pathEdit";
			this.pathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.pathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pathEdit.Size = new System.Drawing.Size(581, 20);
			this.pathEdit.TabIndex = 3;
			// 
			// labelDirectory
			// 
			this.labelDirectory.Location = new System.Drawing.Point(19, 57);
			this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelDirectory.Name = "labelDirectory";
			this.labelDirectory.Text = "Directory Path";
			this.labelDirectory.Size = new System.Drawing.Size(88, 13);
			this.labelDirectory.TabIndex = 2;
			// 
			// connectionLabel
			// 
			this.connectionLabel.Location = new System.Drawing.Point(19, 18);
			this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionLabel.Name = "connectionLabel";
			this.connectionLabel.Text = "Connection";
			this.connectionLabel.Size = new System.Drawing.Size(79, 13);
			this.connectionLabel.TabIndex = 0;
			//
			// FtpCreateDirectoryPanel
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.connectionSelector);
			this.Controls.Add(this.checkIncludeSubfolders);
			this.Controls.Add(this.pathEdit);
			this.Controls.Add(this.labelDirectory);
			this.Controls.Add(this.connectionLabel);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "FtpCreateDirectoryPanel";
			this.Size = new System.Drawing.Size(615, 178);
			((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
