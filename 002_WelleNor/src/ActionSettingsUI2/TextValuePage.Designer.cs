namespace WelleNor.ActionSettingsUI2 {
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    internal sealed class TextValuePage : BaseEditorControl
    {
        private System.ComponentModel.IContainer components;
        internal DevExpress.XtraEditors.TextEdit ValueEdit;
        private DevExpress.XtraEditors.LabelControl LabelControl;

        public TextValuePage()
            : base()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if ((disposing))
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent() {
            this.ValueEdit = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ValueEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ValueEdit
            // 
            this.ValueEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ValueEdit.Location = new System.Drawing.Point(0, 18);
            this.ValueEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ValueEdit.Name = "TextEdit";
            this.ValueEdit.Size = new System.Drawing.Size(432, 20);
            this.ValueEdit.TabIndex = 0;
            // 
            // LabelControl
            // 
            this.LabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelControl.Location = new System.Drawing.Point(0, 3);
            this.LabelControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.LabelControl.Name = "LabelControl";
            this.LabelControl.Size = new System.Drawing.Size(20, 13);
            this.LabelControl.TabIndex = 1;
            this.LabelControl.Text = "label";
            // 
            // TextValuePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LabelControl);
            this.Controls.Add(this.ValueEdit);
            this.Name = "BuildArguments";
            this.Size = new System.Drawing.Size(432, 41);
            ((System.ComponentModel.ISupportInitialize)(this.ValueEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal override void SaveState() {
            EditState.defaultValue = ValueEdit.EditValue;
        }

        internal override void RestoreState() {
            ValueEdit.Text = EditState.defaultValue != null ? EditState.defaultValue.ToString() : null;
            LabelControl.Text = EditState.variableName;
        }
    }

}
