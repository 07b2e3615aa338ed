namespace WelleNor.ActionSettingsUI2 {
	partial class MercurialCopyEditor {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.Edit_Path = new PathPopupEditor();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			this.Edit_Update = new DevExpress.XtraEditors.CheckEdit();
			this.checkRequireVersion = new DevExpress.XtraEditors.CheckEdit();
			this.Edit_PullIfNotFound = new DevExpress.XtraEditors.CheckEdit();
			this.Edit_Revert = new PathPopupEditor();
			this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Path.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Update.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkRequireVersion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_PullIfNotFound.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Revert.Settings)).BeginInit();
			this.SuspendLayout();
			// 
			// Edit_Path
			// 
			this.Edit_Path.TabStop = true;
			this.Edit_Path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Edit_Path.Location = new System.Drawing.Point(11, 33);
			this.Edit_Path.Name = "Edit_Path";
			this.Edit_Path.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
			this.Edit_Path.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.Edit_Path.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.Edit_Path.Size = new System.Drawing.Size(392, 20);
			this.Edit_Path.TabIndex = 1;
			// 
			// connectionLabel
			// 
			this.connectionLabel.Location = new System.Drawing.Point(11, 14);
			this.connectionLabel.Name = "Label_OutputFilePath";
			this.connectionLabel.Size = new System.Drawing.Size(56, 13);
			this.connectionLabel.TabIndex = 0;
			this.connectionLabel.Text = "Source path";
			// 
			// Edit_Update
			// 
			this.Edit_Update.Location = new System.Drawing.Point(11, 115);
			this.Edit_Update.Name = "Edit_Update";
			this.Edit_Update.Properties.Caption = "Update to latest (ignores fail-if-missing on non-existing destination)";
			this.Edit_Update.Size = new System.Drawing.Size(75, 19);
			this.Edit_Update.TabIndex = 4;
			// 
			// checkRequireVersion
			// 
			this.checkRequireVersion.Location = new System.Drawing.Point(11, 140);
			this.checkRequireVersion.Name = "Edit_PushTags";
			this.checkRequireVersion.Properties.Caption = "Push tags";
			this.checkRequireVersion.Size = new System.Drawing.Size(75, 19);
			this.checkRequireVersion.TabIndex = 5;
			// 
			// Edit_PullIfNotFound
			// 
			this.Edit_PullIfNotFound.Location = new System.Drawing.Point(11, 165);
			this.Edit_PullIfNotFound.Name = "Edit_PullIfNotFound";
			this.Edit_PullIfNotFound.Properties.Caption = "Pull from local if not found";
			this.Edit_PullIfNotFound.Size = new System.Drawing.Size(75, 19);
			this.Edit_PullIfNotFound.TabIndex = 6;
			// 
			// Edit_Revert
			// 
			this.Edit_Revert.TabStop = true;
			this.Edit_Revert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Edit_Revert.Location = new System.Drawing.Point(11, 78);
			this.Edit_Revert.Name = "Edit_Revert";
			this.Edit_Revert.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
			this.Edit_Revert.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.Edit_Revert.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.Edit_Revert.Size = new System.Drawing.Size(392, 20);
			this.Edit_Revert.TabIndex = 3;
			// 
			// labelNameHint
			// 
			this.labelNameHint.Location = new System.Drawing.Point(11, 59);
			this.labelNameHint.Name = "Label_ZipOutputHeader";
			this.labelNameHint.Size = new System.Drawing.Size(58, 13);
			this.labelNameHint.TabIndex = 2;
			this.labelNameHint.Text = "Revert filter";
			// 
			// MercurialCopyEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Edit_PullIfNotFound);
			this.Controls.Add(this.checkRequireVersion);
			this.Controls.Add(this.Edit_Update);
			this.Controls.Add(this.labelNameHint);
			this.Controls.Add(this.connectionLabel);
			this.Controls.Add(this.Edit_Revert);
			this.Controls.Add(this.Edit_Path);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "MercurialCopyEditor";
			this.Size = new System.Drawing.Size(418, 211);
			((System.ComponentModel.ISupportInitialize)(this.Edit_Path.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Update.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkRequireVersion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_PullIfNotFound.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Revert.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PathPopupEditor Edit_Path;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private DevExpress.XtraEditors.CheckEdit Edit_Update;
		private DevExpress.XtraEditors.CheckEdit checkRequireVersion;
		private DevExpress.XtraEditors.CheckEdit Edit_PullIfNotFound;
		private PathPopupEditor Edit_Revert;
		private DevExpress.XtraEditors.LabelControl labelNameHint;

	}
}
