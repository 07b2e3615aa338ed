namespace WelleNor.ActionSettingsUI2
{
    internal sealed class FtpGetRemoteDirectoryPanel : ActionSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FtpGetRemoteDirectoryPanel()
        {
            InitializeComponent();
        }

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
            this.connectionSelector = new ActionComboBoxEdit();
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionSelector
            // 
            this.connectionSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.connectionSelector.Location = new System.Drawing.Point(136, 15);
            this.connectionSelector.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector.Name = StringTable.ReadString(34213);
            this.connectionSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionSelector.Properties.MaxLength = 20;
            this.connectionSelector.Size = new System.Drawing.Size(382, 20);
            this.connectionSelector.TabIndex = 1;
            // 
            // checkIncludeSubfolders
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(19, 66);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = StringTable.ReadString(31470);
            this.checkIncludeSubfolders.Properties.Caption = StringTable.ReadString(34287);
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 2;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(21, 18);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(79, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(34326);
            // 
            // FtpGetRemoteDirectoryPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelector);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(131697);
            this.Size = new System.Drawing.Size(535, 133);
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.FTPGetRemoteDirectory settings = ActionSettings as WelleNor.Actions.FTPGetRemoteDirectory;
            connectionSelector.SetValue(typeof(WelleNor.Actions.FTPDefineConnection), settings.ftpConnectionId);
            CommonHelpers.SetValue(checkIncludeSubfolders, settings.loggingEnabled);
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.FTPGetRemoteDirectory settings = ActionSettings as WelleNor.Actions.FTPGetRemoteDirectory;
            settings.ftpConnectionId = connectionSelector.GetValue();
            settings.loggingEnabled = CommonHelpers.GetValue(checkIncludeSubfolders);
        }

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
        private ActionComboBoxEdit connectionSelector;
    }
}
