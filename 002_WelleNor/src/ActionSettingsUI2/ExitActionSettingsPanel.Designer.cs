namespace WelleNor.ActionSettingsUI2
{
	partial class ExitActionSettingsPanel
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.rgExitCode = new DevExpress.XtraEditors.RadioGroup();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.rgExitCode.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// rgExitCode
			// 
			this.rgExitCode.Location = new System.Drawing.Point(14, 31);
			this.rgExitCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.rgExitCode.Name = "rgExitCode";
			this.rgExitCode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rgExitCode.Properties.Appearance.Options.UseBackColor = true;
			this.rgExitCode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Failure"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Success")});
			this.rgExitCode.Size = new System.Drawing.Size(138, 46);
			this.rgExitCode.TabIndex = 1;
			// 
			// connectionLabel
			// 
			this.connectionLabel.Location = new System.Drawing.Point(14, 13);
			this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionLabel.Name = "lblExitCode";
			this.connectionLabel.Size = new System.Drawing.Size(34, 13);
			this.connectionLabel.TabIndex = 0;
			this.connectionLabel.Text = "Code:";
			// 
			// ExitActionSettingsPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.rgExitCode);
			this.Controls.Add(this.connectionLabel);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "ExitSettingsUI";
			this.Size = new System.Drawing.Size(378, 190);
			((System.ComponentModel.ISupportInitialize)(this.rgExitCode.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private DevExpress.XtraEditors.RadioGroup rgExitCode;



	}
}
