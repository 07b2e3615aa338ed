namespace WelleNor.ActionSettingsUI2
{
	sealed partial class MercurialBranchSettingsPanel
	{
		private System.ComponentModel.IContainer components = null;

		private PathPopupEditor edtDirectory;
		private DevExpress.XtraEditors.LabelControl lblDirectory;
		private DevExpress.XtraEditors.CheckEdit chkAllowForkBranches;
		private PathPopupEditor edtBranch;
		private DevExpress.XtraEditors.LabelControl lblBranch;
		private DevExpress.XtraEditors.CheckEdit chkShowOutput;

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.edtDirectory = new PathPopupEditor();
			this.lblDirectory = new DevExpress.XtraEditors.LabelControl();
			this.chkAllowForkBranches = new DevExpress.XtraEditors.CheckEdit();
			this.edtBranch = new PathPopupEditor();
			this.lblBranch = new DevExpress.XtraEditors.LabelControl();
			this.chkShowOutput = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.edtDirectory.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAllowForkBranches.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtBranch.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShowOutput.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// edtDirectory
			// 
			this.edtDirectory.TabStop = true;
			this.edtDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.edtDirectory.Location = new System.Drawing.Point(12, 32);
			this.edtDirectory.Name = "edtDirectory";
			this.edtDirectory.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			this.edtDirectory.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.edtDirectory.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.edtDirectory.Size = new System.Drawing.Size(457, 20);
			this.edtDirectory.TabIndex = 1;
			// 
			// lblDirectory
			// 
			this.lblDirectory.Location = new System.Drawing.Point(12, 13);
			this.lblDirectory.Name = "lblDirectory";
			this.lblDirectory.Size = new System.Drawing.Size(56, 13);
			this.lblDirectory.TabIndex = 0;
			this.lblDirectory.Text = "Directory:";
			// 
			// chkAllowForkBranches
			// 
			this.chkAllowForkBranches.Location = new System.Drawing.Point(12, 126);
			this.chkAllowForkBranches.Name = "chkAllowForkBranches";
			this.chkAllowForkBranches.Properties.Caption = "Allow fork branches.";
			this.chkAllowForkBranches.Size = new System.Drawing.Size(168, 19);
			this.chkAllowForkBranches.TabIndex = 4;
			// 
			// edtBranch
			// 
			this.edtBranch.TabStop = true;
			this.edtBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.edtBranch.Location = new System.Drawing.Point(12, 83);
			this.edtBranch.Name = "edtBranch";
			this.edtBranch.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			this.edtBranch.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.edtBranch.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.edtBranch.Size = new System.Drawing.Size(457, 20);
			this.edtBranch.TabIndex = 3;
			// 
			// lblBranch
			// 
			this.lblBranch.Location = new System.Drawing.Point(12, 64);
			this.lblBranch.Name = "lblBranch";
			this.lblBranch.Size = new System.Drawing.Size(67, 13);
			this.lblBranch.TabIndex = 2;
			this.lblBranch.Text = "Branch Name:";
			// 
			// chkShowOutput
			// 
			this.chkShowOutput.Location = new System.Drawing.Point(12, 151);
			this.chkShowOutput.Name = "chkShowOutput";
			this.chkShowOutput.Properties.Caption = "Close branch.";
			this.chkShowOutput.Size = new System.Drawing.Size(168, 19);
			this.chkShowOutput.TabIndex = 5;
			// 
			// MercurialBranchSettingsPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblBranch);
			this.Controls.Add(this.lblDirectory);
			this.Controls.Add(this.chkShowOutput);
			this.Controls.Add(this.chkAllowForkBranches);
			this.Controls.Add(this.edtBranch);
			this.Controls.Add(this.edtDirectory);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "SetMercurialBranchUI";
			this.Size = new System.Drawing.Size(484, 203);
			((System.ComponentModel.ISupportInitialize)(this.edtDirectory.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAllowForkBranches.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtBranch.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShowOutput.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
