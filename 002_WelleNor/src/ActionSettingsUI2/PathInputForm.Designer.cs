namespace WelleNor.ActionSettingsUI2
{
    
    sealed class PathInputForm : OptionsEditorControl
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.TextEdit HBV_UserName;

        public PathInputForm()
        {
            InitializeComponent();
        }

        public override void Refresh()
        {
            base.Refresh();

            WelleNor.xUnitOptions options = Options as WelleNor.xUnitOptions;
            options.projectPath = CommonHelpers.GetValue(HBV_UserName);
        }

        public override void Reset()
        {
            base.Reset();

            WelleNor.xUnitOptions options = Options as WelleNor.xUnitOptions;
            CommonHelpers.SetValue(HBV_UserName, options.projectPath);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.HBV_UserName = new DevExpress.XtraEditors.TextEdit();

            ((System.ComponentModel.ISupportInitialize)(this.HBV_UserName.Properties)).BeginInit();
            this.SuspendLayout();

            // 
            // connectionLabel
            // 
            this.connectionLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.connectionLabel.Location = new System.Drawing.Point(13, 11);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl2";
            this.connectionLabel.Size = new System.Drawing.Size(146, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "MY102-WEC User";

            // 
            // HBV_UserName
            // 
            this.HBV_UserName.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.HBV_UserName.Location = new System.Drawing.Point(13, 29);
            this.HBV_UserName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.HBV_UserName.Name = "HBV_UserName";
            this.HBV_UserName.Size = new System.Drawing.Size(480, 20);
            this.HBV_UserName.TabIndex = 1;

            // 
            // PathInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.HBV_UserName);
            this.Controls.Add(this.connectionLabel);
            this.Name = "am045";
            this.Size = new System.Drawing.Size(508, 76);
            ((System.ComponentModel.ISupportInitialize)(this.HBV_UserName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
