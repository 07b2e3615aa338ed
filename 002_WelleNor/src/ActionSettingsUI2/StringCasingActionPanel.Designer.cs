using System.ComponentModel;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    partial class StringCasingActionPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.CheckEdit upperCaseCheckBox;
        private DevExpress.XtraEditors.CheckEdit lowerCaseCheckBox;
        private FileListEditor fileFilter1;

        public StringCasingActionPanel() {
            InitializeComponent();
        }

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
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.fileFilter1 = new FileListEditor();
            this.lowerCaseCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.upperCaseCheckBox = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerCaseCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperCaseCheckBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 11);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl1";
            this.connectionLabel.Size = new System.Drawing.Size(61, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Change To:";
            // 
            // fileFilter1
            // 
            this.fileFilter1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fileFilter1.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.fileFilter1.Location = new System.Drawing.Point(15, 29);
            this.fileFilter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fileFilter1.Name = "fileFilter1";
            this.fileFilter1.Size = new System.Drawing.Size(457, 197);
            this.fileFilter1.TabIndex = 1;
            // 
            // lowerCaseCheckBox
            // 
            this.lowerCaseCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lowerCaseCheckBox.Location = new System.Drawing.Point(113, 231);
            this.lowerCaseCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lowerCaseCheckBox.Name = "lowerCaseCheckBox";
            this.lowerCaseCheckBox.Properties.RadioGroupIndex = 0;
            this.lowerCaseCheckBox.Properties.Caption = "Lower Case";
            this.lowerCaseCheckBox.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.lowerCaseCheckBox.Size = new System.Drawing.Size(162, 19);
            this.lowerCaseCheckBox.TabIndex = 3;
            this.lowerCaseCheckBox.TabStop = false;
            // 
            // upperCaseCheckBox
            // 
            this.upperCaseCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.upperCaseCheckBox.Location = new System.Drawing.Point(9, 231);
            this.upperCaseCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.upperCaseCheckBox.Name = "upperCaseCheckBox";
            this.upperCaseCheckBox.Properties.RadioGroupIndex = 0;
            this.upperCaseCheckBox.Properties.Caption = "Upper Case";
            this.upperCaseCheckBox.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.upperCaseCheckBox.Size = new System.Drawing.Size(99, 19);
            this.upperCaseCheckBox.TabIndex = 2;
            this.upperCaseCheckBox.TabStop = false;
            // 
            // StringCasingActionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.fileFilter1);
            this.Controls.Add(this.lowerCaseCheckBox);
            this.Controls.Add(this.upperCaseCheckBox);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ChangeCaseSettingsUI";
            this.Size = new System.Drawing.Size(490, 259);
            ((System.ComponentModel.ISupportInitialize)(this.lowerCaseCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperCaseCheckBox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
