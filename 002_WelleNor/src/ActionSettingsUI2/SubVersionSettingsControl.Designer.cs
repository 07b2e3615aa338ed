namespace WelleNor.ActionSettingsUI2
{
    partial class SubVersionSettingsControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.textEditCache = new PathPopupEditor();
            this.textSrc = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCache.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSrc.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDirectory
            // 
            this.labelDirectory.Appearance.Font = new System.Drawing.Font(this.labelDirectory.Appearance.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Bold);
            this.labelDirectory.Location = new System.Drawing.Point(15, 12);
            this.labelDirectory.Name = "label1";
            this.labelDirectory.Size = new System.Drawing.Size(153, 13);
            this.labelDirectory.TabIndex = 0;
            this.labelDirectory.Text = "#subversion_settings_src_svn#";
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(15, 80);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelControl3";
            this.labelNameHint.Size = new System.Drawing.Size(50, 13);
            this.labelNameHint.TabIndex = 3;
            this.labelNameHint.Text = "#cache#";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 49);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl1";
            this.connectionLabel.Size = new System.Drawing.Size(53, 13);
            this.connectionLabel.TabIndex = 1;
            this.connectionLabel.Text = "#path#";
            // 
            // textEditCache
            // 
            this.textEditCache.AllowDrop = true;
            this.textEditCache.Location = new System.Drawing.Point(104, 46);
            this.textEditCache.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditCache.Name = "textEditCache";
            this.textEditCache.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEditCache.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textEditCache.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textEditCache.Size = new System.Drawing.Size(266, 20);
            this.textEditCache.TabIndex = 2;
            // 
            // textSrc
            // 
            this.textSrc.AllowDrop = true;
            this.textSrc.Location = new System.Drawing.Point(104, 77);
            this.textSrc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textSrc.Name = "textSrc";
            this.textSrc.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textSrc.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textSrc.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textSrc.Settings.ReadOnly = true;
            this.textSrc.Size = new System.Drawing.Size(266, 20);
            this.textSrc.TabIndex = 4;
            // 
            // SubVersionSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.textEditCache);
            this.Controls.Add(this.textSrc);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SubVersionSettingsUI";
            this.Size = new System.Drawing.Size(409, 134);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCache.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSrc.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor textEditCache;
        private PathPopupEditor textSrc;


    }
}
