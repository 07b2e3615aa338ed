namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Edits the step's SignToolPath as one text box; Reset loads it into the box and Refresh
	/// writes the box back.
	/// </summary>
	internal sealed class SignToolPathDialog : OptionsEditorControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private DevExpress.XtraEditors.TextEdit filesTextEdit;
		
		public SignToolPathDialog()
		{
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			connectionLabel = new DevExpress.XtraEditors.LabelControl();
			filesTextEdit = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(filesTextEdit.Properties)).BeginInit();
			SuspendLayout();
			// 
			// connectionLabel
			// 
			connectionLabel.Location = new System.Drawing.Point(15, 11);
			connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			connectionLabel.Name = "labelControl1";
			connectionLabel.Size = new System.Drawing.Size(72, 13);
			connectionLabel.TabIndex = 0;
			connectionLabel.Text = "signtool.exe args";
			// 
			// filesTextEdit
			// 
			filesTextEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			filesTextEdit.Location = new System.Drawing.Point(15, 29);
			filesTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			filesTextEdit.Name = "filesTextEdit";
			filesTextEdit.Size = new System.Drawing.Size(481, 20);
			filesTextEdit.TabIndex = 1;
			// 
			// SignToolPathDialog
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			Controls.Add(filesTextEdit);
			Controls.Add(connectionLabel);
			Name = "SignToolOptionsUI";
			Size = new System.Drawing.Size(508, 89);
			((System.ComponentModel.ISupportInitialize)(filesTextEdit.Properties)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		
		public override void Refresh()
		{
			base.Refresh();
			
			// The cast yields null when Options is not a SignToolOptions, so the next line then
			// throws.
			WelleNor.SignToolOptions options = this.Options as WelleNor.SignToolOptions;
			
			// Refresh writes the edited text back to the options.
			options.SignToolPath = CommonHelpers.GetValue(filesTextEdit);
		}
		
		public override void Reset()
		{
			base.Reset();
			
			WelleNor.SignToolOptions options = this.Options as WelleNor.SignToolOptions;
			
			CommonHelpers.SetValue(filesTextEdit, options.SignToolPath);
		}
	}
}
