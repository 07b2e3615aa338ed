namespace WelleNor.ActionSettingsUI2
{
    sealed partial class VisualStudioOptionsPage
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.textEditVSPath = new DevExpress.XtraEditors.TextEdit();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.textEditVSParam = new DevExpress.XtraEditors.TextEdit();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.textEditVS2005Param = new DevExpress.XtraEditors.TextEdit();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.textEditVS2008Param = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditVS2010Param = new DevExpress.XtraEditors.TextEdit();
            this.textEditWindowsSdk71APath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditWindowsSdk71Path = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVSPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVSParam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVS2005Param.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVS2008Param.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVS2010Param.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWindowsSdk71APath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWindowsSdk71Path.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 15);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl1";
            this.connectionLabel.Size = new System.Drawing.Size(197, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "VisualStudio 2008:";
            // 
            // textEditVSPath
            // 
            this.textEditVSPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditVSPath.Location = new System.Drawing.Point(15, 33);
            this.textEditVSPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditVSPath.Name = "textEditVSPath";
            this.textEditVSPath.Size = new System.Drawing.Size(504, 20);
            this.textEditVSPath.TabIndex = 1;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(15, 56);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new System.Drawing.Size(197, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = StringTable.ReadString(24421);
            // 
            // textEditVSParam
            // 
            this.textEditVSParam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditVSParam.Location = new System.Drawing.Point(15, 74);
            this.textEditVSParam.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditVSParam.Name = StringTable.ReadString(24500);
            this.textEditVSParam.Size = new System.Drawing.Size(504, 20);
            this.textEditVSParam.TabIndex = 3;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(15, 97);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelControl2";
            this.labelDirectory.Size = new System.Drawing.Size(197, 13);
            this.labelDirectory.TabIndex = 4;
            this.labelDirectory.Text = "VisualStudio 2005:";
            // 
            // textEditVS2005Param
            // 
            this.textEditVS2005Param.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditVS2005Param.Location = new System.Drawing.Point(15, 115);
            this.textEditVS2005Param.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditVS2005Param.Name = "textEditVS2005Param";
            this.textEditVS2005Param.Size = new System.Drawing.Size(504, 20);
            this.textEditVS2005Param.TabIndex = 5;
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(15, 137);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = "labelControl3";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(197, 13);
            this.connectionSelectorLabel.TabIndex = 6;
            this.connectionSelectorLabel.Text = "VisualStudio 2008:";
            // 
            // textEditVS2008Param
            // 
            this.textEditVS2008Param.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditVS2008Param.Location = new System.Drawing.Point(15, 155);
            this.textEditVS2008Param.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditVS2008Param.Name = "textEditVS2008Param";
            this.textEditVS2008Param.Size = new System.Drawing.Size(504, 20);
            this.textEditVS2008Param.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 178);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(197, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "VisualStudio 2010:";
            // 
            // textEditVS2010Param
            // 
            this.textEditVS2010Param.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditVS2010Param.Location = new System.Drawing.Point(15, 196);
            this.textEditVS2010Param.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditVS2010Param.Name = "textEditVS2010Param";
            this.textEditVS2010Param.Size = new System.Drawing.Size(504, 20);
            this.textEditVS2010Param.TabIndex = 9;
            // 
            // textEditWindowsSdk71APath
            // 
            this.textEditWindowsSdk71APath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditWindowsSdk71APath.Location = new System.Drawing.Point(15, 237);
            this.textEditWindowsSdk71APath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditWindowsSdk71APath.Name = "textEditWindowsSdk71APath";
            this.textEditWindowsSdk71APath.Size = new System.Drawing.Size(504, 20);
            this.textEditWindowsSdk71APath.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 220);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(197, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "Windows SDK 7.1A:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(15, 264);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(197, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Windows SDK 7.1:";
            // 
            // textEditWindowsSdk71Path
            // 
            this.textEditWindowsSdk71Path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditWindowsSdk71Path.Location = new System.Drawing.Point(15, 281);
            this.textEditWindowsSdk71Path.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditWindowsSdk71Path.Name = "textEditWindowsSdk71Path";
            this.textEditWindowsSdk71Path.Size = new System.Drawing.Size(504, 20);
            this.textEditWindowsSdk71Path.TabIndex = 11;
            // 
            // VisualStudioOptionsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.textEditWindowsSdk71Path);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEditWindowsSdk71APath);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textEditVS2010Param);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEditVS2008Param);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.textEditVS2005Param);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.textEditVSParam);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.textEditVSPath);
            this.Controls.Add(this.connectionLabel);
            this.Name = "VisualStudioOptionPanel";
            this.Size = new System.Drawing.Size(537, 317);
            ((System.ComponentModel.ISupportInitialize)(this.textEditVSPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVSParam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVS2005Param.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVS2008Param.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVS2010Param.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWindowsSdk71APath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWindowsSdk71Path.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.TextEdit textEditVSPath;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.TextEdit textEditVSParam;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.TextEdit textEditVS2005Param;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private DevExpress.XtraEditors.TextEdit textEditVS2008Param;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditVS2010Param;
        private DevExpress.XtraEditors.TextEdit textEditWindowsSdk71APath;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEditWindowsSdk71Path;
    }
}
