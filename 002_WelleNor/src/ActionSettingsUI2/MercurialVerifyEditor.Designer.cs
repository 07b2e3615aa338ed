namespace WelleNor.ActionSettingsUI2
{
    sealed partial class MercurialVerifyEditor
    {
        private System.ComponentModel.IContainer components;
        private PathPopupEditor tbExecutable;
        private DevExpress.XtraEditors.LabelControl label1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbExecutable = new PathPopupEditor();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tbExecutable.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // tbExecutable
            // 
            this.tbExecutable.AllowDrop = true;
            this.tbExecutable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbExecutable.Location = new System.Drawing.Point(10, 32);
            this.tbExecutable.Name = Properties.Resources.ActionsControl_MercurialVerifyUI_ExecutableLong;
            this.tbExecutable.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.tbExecutable.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.tbExecutable.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.tbExecutable.Size = new System.Drawing.Size(354, 20);
            this.tbExecutable.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = Properties.Resources.ActionsControl_MercurialVerifyUI_ExecutableShort;
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = StringTable.ReadString(48602);
            // 
            // MercurialVerifyEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbExecutable);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = Properties.Resources.Actions_ActivePerlUI_MercurialVerify;
            this.Size = new System.Drawing.Size(377, 100);
            ((System.ComponentModel.ISupportInitialize)(this.tbExecutable.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
