namespace WelleNor.ActionSettingsUI2 {
    using System.Windows.Forms;
    
    
    internal sealed partial class DualCheckOptionsPanel {
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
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
            this.firstSizeControl = new SizeSettingsControl();
            this.secondSizeControl = new SizeSettingsControl();
            this.firstCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.secondCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.firstCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // firstSizeControl
            // 
            this.firstSizeControl.Location = new System.Drawing.Point(129, 49);
            this.firstSizeControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.firstSizeControl.Name = StringTable.ReadString(70545);
            this.firstSizeControl.Size = new System.Drawing.Size(225, 30);
            this.firstSizeControl.TabIndex = 4;
            // 
            // secondSizeControl
            // 
            this.secondSizeControl.Location = new System.Drawing.Point(129, 80);
            this.secondSizeControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.secondSizeControl.Name = StringTable.ReadString(70556);
            this.secondSizeControl.Size = new System.Drawing.Size(225, 30);
            this.secondSizeControl.TabIndex = 5;
            // 
            // firstCheckEdit
            // 
            this.firstCheckEdit.Location = new System.Drawing.Point(18, 56);
            this.firstCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.firstCheckEdit.Name = StringTable.ReadString(70567);
            this.firstCheckEdit.Properties.Caption = StringTable.ReadString(70580);
            this.firstCheckEdit.Size = new System.Drawing.Size(102, 19);
            this.firstCheckEdit.TabIndex = 6;
            // 
            // secondCheckEdit
            // 
            this.secondCheckEdit.Location = new System.Drawing.Point(18, 85);
            this.secondCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.secondCheckEdit.Name = StringTable.ReadString(70605);
            this.secondCheckEdit.Properties.Caption = StringTable.ReadString(70618);
            this.secondCheckEdit.Size = new System.Drawing.Size(102, 19);
            this.secondCheckEdit.TabIndex = 7;
            // 
            // DualCheckOptionsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.secondCheckEdit);
            this.Controls.Add(this.firstCheckEdit);
            this.Controls.Add(this.secondSizeControl);
            this.Controls.Add(this.firstSizeControl);
            this.Name = StringTable.ReadString(70643);
            this.Size = new System.Drawing.Size(432, 137);
            this.Controls.SetChildIndex(this.firstSizeControl, 0);
            this.Controls.SetChildIndex(this.secondSizeControl, 0);
            this.Controls.SetChildIndex(this.firstCheckEdit, 0);
            this.Controls.SetChildIndex(this.secondCheckEdit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.firstCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        
        private SizeSettingsControl firstSizeControl;
        private SizeSettingsControl secondSizeControl;
        private DevExpress.XtraEditors.CheckEdit firstCheckEdit;
        private DevExpress.XtraEditors.CheckEdit secondCheckEdit;
    }
}
