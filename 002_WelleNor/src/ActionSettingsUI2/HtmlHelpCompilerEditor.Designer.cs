namespace WelleNor.ActionSettingsUI2 {
	partial class HtmlHelpCompilerEditor {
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
			this.Edit_CompiledPath = new PathPopupEditor();
			this.Label_CompiledOutputPath = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.Edit_CompiledPath.Settings)).BeginInit();
			this.SuspendLayout();
			// 
			// Edit_CompiledPath
			// 
			this.Edit_CompiledPath.TabStop = true;
			this.Edit_CompiledPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Edit_CompiledPath.Location = new System.Drawing.Point(14, 37);
			this.Edit_CompiledPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Edit_CompiledPath.Name = "Edit_CompiledPath";
			this.Edit_CompiledPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
			this.Edit_CompiledPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.Edit_CompiledPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.Edit_CompiledPath.Size = new System.Drawing.Size(475, 20);
			this.Edit_CompiledPath.TabIndex = 1;
			// 
			// Label_CompiledOutputPath
			// 
			this.Label_CompiledOutputPath.Location = new System.Drawing.Point(14, 15);
			this.Label_CompiledOutputPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Label_CompiledOutputPath.Name = "Label_CompiledOutputPath";
			this.Label_CompiledOutputPath.Size = new System.Drawing.Size(57, 13);
			this.Label_CompiledOutputPath.TabIndex = 0;
			this.Label_CompiledOutputPath.Text = "Compiled file";
			// 
			// HtmlHelpCompilerEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Edit_CompiledPath);
			this.Controls.Add(this.Label_CompiledOutputPath);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "HtmlHelpCompilerEditor";
			this.Size = new System.Drawing.Size(510, 109);
			((System.ComponentModel.ISupportInitialize)(this.Edit_CompiledPath.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PathPopupEditor Edit_CompiledPath;
		private DevExpress.XtraEditors.LabelControl Label_CompiledOutputPath;
	}
}
