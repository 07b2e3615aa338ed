namespace WelleNor.ActionSettingsUI2
{
    internal sealed class ChangeToParentDirectoryEditor : ActionSettingsControl
    {
        private System.ComponentModel.IContainer components = null;
        

        private DevExpress.XtraEditors.LabelControl connectionLabel;

        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
        private ActionComboBoxEdit connectionSelector;

        #region Windows Form Designer generated code

        
        public ChangeToParentDirectoryEditor()
        {
            InitializeComponent();
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.FTPChangeToParentDirectory thisAction = this.ActionSettings as WelleNor.Actions.FTPChangeToParentDirectory;            
           
            this.connectionSelector.SetValue(typeof(WelleNor.Actions.FTPDefineConnection), thisAction.ftpConnectionId);            
            CommonHelpers.SetValue(this.checkIncludeSubfolders, thisAction.loggingEnabled); 
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.FTPChangeToParentDirectory thisAction = this.ActionSettings as WelleNor.Actions.FTPChangeToParentDirectory;
            
            thisAction.ftpConnectionId = this.connectionSelector.GetValue();            
            thisAction.loggingEnabled = CommonHelpers.GetValue(this.checkIncludeSubfolders);
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing"></param>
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
            this.connectionSelector = new ActionComboBoxEdit();
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEdit1
            // 
            this.connectionSelector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.connectionSelector.Location = new System.Drawing.Point(125, 15);
            this.connectionSelector.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector.Name = "comboBoxEdit1";
            this.connectionSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionSelector.Properties.DropDownItemHeight = 20;
            this.connectionSelector.Size = new System.Drawing.Size(393, 20);
            this.connectionSelector.TabIndex = 1;
            // 
            // checkEdit1
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(17, 58);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = "checkEdit1";
            this.checkIncludeSubfolders.Properties.Caption = "Also reset current directory";
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.connectionLabel.Location = new System.Drawing.Point(19, 18);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl1";
            this.connectionLabel.Size = new System.Drawing.Size(79, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Connection name:";
            // 
            // UC_Connect
            // 
            ((System.Windows.Forms.UserControl)(this)).AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ((System.Windows.Forms.UserControl)(this)).AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;            
            this.Controls.Add(this.connectionSelector);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "UC_Connect";
            this.Size = new System.Drawing.Size(541, 137);
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        
    }
}
