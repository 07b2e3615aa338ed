namespace WelleNor.ActionSettingsUI2
{
    partial class ConditionSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.exprTxtBx = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.exprTxtBx.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // exprTxtBx
            // 
            this.exprTxtBx.Location = new System.Drawing.Point(13, 14);
            this.exprTxtBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.exprTxtBx.Name = "exprTxtBx";
            this.exprTxtBx.Properties.Caption = "Expression";
            this.exprTxtBx.Size = new System.Drawing.Size(352, 19);
            this.exprTxtBx.TabIndex = 0;
            // 
            // ConditionActionSettingsUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.exprTxtBx);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ConditionActionSettingsUI";
            this.Size = new System.Drawing.Size(490, 264);
            ((System.ComponentModel.ISupportInitialize)(this.exprTxtBx.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.CheckEdit exprTxtBx;

    }
}
