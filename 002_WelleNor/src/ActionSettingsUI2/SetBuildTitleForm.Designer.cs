#pragma warning disable 1591


namespace WelleNor.ActionSettingsUI2 {
    
    
    internal sealed class SetBuildTitleForm : ActionSettingsControl {
        
        private global::System.ComponentModel.IContainer components = null;

        private global::DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor titleEditor;

        public SetBuildTitleForm() {
            InitializeComponent();
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent() {
            this.titleEditor = new PathPopupEditor();
            this.connectionLabel = new global::DevExpress.XtraEditors.LabelControl();
            ((global::System.ComponentModel.ISupportInitialize)(this.titleEditor.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.titleEditor.AllowDrop = true;
            this.titleEditor.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.titleEditor.Location = new global::System.Drawing.Point(13, 29);
            this.titleEditor.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.titleEditor.Name = "textBox1";
            this.titleEditor.Settings.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.titleEditor.Settings.SetFileFilter(global::WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.titleEditor.Settings.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.titleEditor.Size = new global::System.Drawing.Size(425, 20);
            this.titleEditor.TabIndex = 1;
            // 
            // label1
            // 
            this.connectionLabel.Location = new global::System.Drawing.Point(13, 11);
            this.connectionLabel.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "label1";
            this.connectionLabel.Size = new global::System.Drawing.Size(49, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "New title:";
            // 
            // SetBuildTitle
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.titleEditor);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SetBuildTitle";
            this.Size = new global::System.Drawing.Size(458, 104);
            ((global::System.ComponentModel.ISupportInitialize)(this.titleEditor.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        public override void UpdateSettingsFromUI() {
            WelleNor.Actions.SetBuildTitle action = this.ActionSettings as WelleNor.Actions.SetBuildTitle;
            action.BuildTitle = CommonHelpers.GetValue(this.titleEditor);
        }

        public override void UpdateUIFromSettings() {
            WelleNor.Actions.SetBuildTitle action = this.ActionSettings as WelleNor.Actions.SetBuildTitle;
            CommonHelpers.SetValue(this.titleEditor, action.BuildTitle);
        }
    }
}
