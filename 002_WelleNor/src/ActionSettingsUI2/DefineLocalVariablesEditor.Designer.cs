namespace WelleNor.ActionSettingsUI2
{
    partial class DefineLocalVariablesEditor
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtUsageMessage = new WelleNor.ActionSettingsUI2.VariableListControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // txtUsageMessage
            // 
            this.txtUsageMessage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtUsageMessage.Location = new System.Drawing.Point(21, 34);
            this.txtUsageMessage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUsageMessage.Name = "txtUsageMessage";
            this.txtUsageMessage.Size = new System.Drawing.Size(645, 293);
            this.txtUsageMessage.TabIndex = 2;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(21, 10);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl1";
            this.connectionLabel.Size = new System.Drawing.Size(70, 13);
            this.connectionLabel.TabIndex = 1;
            this.connectionLabel.Text = "Usage message";
            // 
            // DefineLocalVariablesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtUsageMessage);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "UsageActionInspector";
            this.Size = new System.Drawing.Size(684, 349);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WelleNor.ActionSettingsUI2.VariableListControl txtUsageMessage;
        private DevExpress.XtraEditors.LabelControl connectionLabel;

    }
}
