
namespace WelleNor.ActionSettingsUI2
{
    partial class HttpDownloadSettingsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblURL = new DevExpress.XtraEditors.LabelControl();
            this.lblUsername = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.lblFilename = new DevExpress.XtraEditors.LabelControl();
            this.ceDisableScript = new DevExpress.XtraEditors.CheckEdit();
            this.dfPassword = new PathPopupEditor();
            this.dfFileName = new PathPopupEditor();
            this.dfURL = new PathPopupEditor();
            this.dfUsername = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ceDisableScript.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfPassword.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfFileName.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfUsername.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfURL.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // ceDisableScript
            // 
            this.ceDisableScript.Location = new System.Drawing.Point(14, 15);
            this.ceDisableScript.Name = "ceDisableScript";
            this.ceDisableScript.Properties.Caption = Strings.GetString("lblActionDisable");
            this.ceDisableScript.Size = new System.Drawing.Size(178, 19);
            this.ceDisableScript.TabIndex = 0;
            this.ceDisableScript.CheckedChanged += new System.EventHandler(this.ceDisableScript_CheckedChanged);
            // 
            // lblURL
            // 
            this.lblURL.Location = new System.Drawing.Point(14, 45);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(67, 13);
            this.lblURL.TabIndex = 1;
            this.lblURL.Text = Strings.GetString("lblActionHttpDownloadURL");
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point(14, 93);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(55, 13);
            this.lblUsername.TabIndex = 3;
            this.lblUsername.Text = Strings.GetString("lblActionUsername");
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(14, 186);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(50, 13);
            this.lblPassword.TabIndex = 7;
            this.lblPassword.Text = Strings.GetString("lblActionPassword");
            // 
            // lblFilename
            // 
            this.lblFilename.Location = new System.Drawing.Point(14, 160);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(56, 13);
            this.lblFilename.TabIndex = 5;
            this.lblFilename.Text = Strings.GetString("lblActionFilename");
            // 
            // dfPassword
            // 
            this.dfPassword.TabStop = true;
            this.dfPassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dfPassword.Location = new System.Drawing.Point(91, 183);
            this.dfPassword.Name = "dfPassword";
            this.dfPassword.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dfPassword.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.dfPassword.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.dfPassword.Size = new System.Drawing.Size(348, 20);
            this.dfPassword.TabIndex = 8;
            // 
            // dfFileName
            // 
            this.dfFileName.TabStop = true;
            this.dfFileName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dfFileName.Location = new System.Drawing.Point(91, 157);
            this.dfFileName.Name = "dfFileName";
            this.dfFileName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dfFileName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.dfFileName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.dfFileName.Size = new System.Drawing.Size(349, 20);
            this.dfFileName.TabIndex = 6;
            // 
            // dfURL
            // 
            this.dfURL.TabStop = true;
            this.dfURL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dfURL.Location = new System.Drawing.Point(14, 64);
            this.dfURL.Name = "dfURL";
            this.dfURL.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dfURL.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.dfURL.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.dfURL.Size = new System.Drawing.Size(425, 20);
            this.dfURL.TabIndex = 2;
            // 
            // dfUsername
            // 
            this.dfUsername.TabStop = true;
            this.dfUsername.Location = new System.Drawing.Point(14, 112);
            this.dfUsername.Name = "dfUsername";
            this.dfUsername.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dfUsername.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.dfUsername.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.dfUsername.Size = new System.Drawing.Size(223, 20);
            this.dfUsername.TabIndex = 4;
            // 
            // HttpDownloadSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ceDisableScript);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblFilename);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.lblURL);
            this.Controls.Add(this.dfPassword);
            this.Controls.Add(this.dfFileName);
            this.Controls.Add(this.dfUsername);
            this.Controls.Add(this.dfURL);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "HttpDownloadFileUI";
            this.Size = new System.Drawing.Size(454, 238);
            ((System.ComponentModel.ISupportInitialize)(this.ceDisableScript.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfPassword.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfFileName.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfUsername.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfURL.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl lblURL;
        private DevExpress.XtraEditors.LabelControl lblUsername;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.LabelControl lblFilename;
        private PathPopupEditor dfPassword;
        private PathPopupEditor dfFileName;
        private PathPopupEditor dfURL;
        private PathPopupEditor dfUsername;
        private DevExpress.XtraEditors.CheckEdit ceDisableScript;
        #endregion
    }
}
