namespace WelleNor.ActionSettingsUI2
{
    internal sealed class DotNetToolsOptionsPage : OptionsEditorControl
    {
        private global::System.ComponentModel.IContainer components = null;
        
        public DotNetToolsOptionsPage()
        {
            InitializeComponent();
        }
        
        public override void Refresh()
        {
            base.Refresh();
            global::WelleNor.DotNetToolsOptions options = this.Options as global::WelleNor.DotNetToolsOptions;
            CommonHelpers.SetLines(this.memoEdit2, options.Net10Directories);
            CommonHelpers.SetLines(this.memoEdit4, options.Net11Directories);
            CommonHelpers.SetLines(this.memoEdit5, options.Net20Directories);
            CommonHelpers.SetLines(this.memoEdit7, options.Net30Directories);
            CommonHelpers.SetLines(this.memoEdit1, options.Net35Directories);
            CommonHelpers.SetLines(this.memoEdit3, options.Net40Directories);
            options.SelectedVersion = this.dotNetVersion.GetValue<global::WelleNor.DotNetVersion>();
        }
        
        public override void Reset()
        {
            base.Reset();
            global::WelleNor.DotNetToolsOptions options = this.Options as global::WelleNor.DotNetToolsOptions;
            CommonHelpers.SetValue(this.memoEdit2, options.Net10Directories);
            CommonHelpers.SetValue(this.memoEdit4, options.Net11Directories);
            CommonHelpers.SetValue(this.memoEdit5, options.Net20Directories);
            CommonHelpers.SetValue(this.memoEdit7, options.Net30Directories);
            CommonHelpers.SetValue(this.memoEdit1, options.Net35Directories);
            CommonHelpers.SetValue(this.memoEdit3, options.Net40Directories);
            this.dotNetVersion.SetValue<global::WelleNor.DotNetVersion>(options.SelectedVersion);
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new global::DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new global::DevExpress.XtraTab.XtraTabPage();
            this.memoEdit3 = new global::DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage3 = new global::DevExpress.XtraTab.XtraTabPage();
            this.memoEdit2 = new global::DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage4 = new global::DevExpress.XtraTab.XtraTabPage();
            this.memoEdit4 = new global::DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage5 = new global::DevExpress.XtraTab.XtraTabPage();
            this.memoEdit5 = new global::DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage6 = new global::DevExpress.XtraTab.XtraTabPage();
            this.memoEdit7 = new global::DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage1 = new global::DevExpress.XtraTab.XtraTabPage();
            this.memoEdit1 = new global::DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
            this.dotNetVersion = new global::WelleNor.ActionSettingsUI2.EnumComboBox();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dotNetVersion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right);
            this.xtraTabControl1.Location = new global::System.Drawing.Point(13, 37);
            this.xtraTabControl1.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new global::System.Drawing.Size(660, 247);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.memoEdit3);
            this.xtraTabPage2.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new global::System.Drawing.Size(658, 215);
            this.xtraTabPage2.Text = "Selfupdate";
            // 
            // memoEdit3
            // 
            this.memoEdit3.Anchor = ((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right);
            this.memoEdit3.Location = new global::System.Drawing.Point(10, 11);
            this.memoEdit3.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Size = new global::System.Drawing.Size(632, 218);
            this.memoEdit3.TabIndex = 0;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.memoEdit2);
            this.xtraTabPage3.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new global::System.Drawing.Size(649, 208);
            this.xtraTabPage3.Text = "Uninstall";
            // 
            // memoEdit2
            // 
            this.memoEdit2.Anchor = ((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right);
            this.memoEdit2.Location = new global::System.Drawing.Point(13, 11);
            this.memoEdit2.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new global::System.Drawing.Size(610, 216);
            this.memoEdit2.TabIndex = 1;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.memoEdit4);
            this.xtraTabPage4.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new global::System.Drawing.Size(649, 208);
            this.xtraTabPage4.Text = "UpdateUninstall";
            // 
            // memoEdit4
            // 
            this.memoEdit4.Anchor = ((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right);
            this.memoEdit4.Location = new global::System.Drawing.Point(13, 11);
            this.memoEdit4.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit4.Name = "memoEdit4";
            this.memoEdit4.Size = new global::System.Drawing.Size(610, 237);
            this.memoEdit4.TabIndex = 1;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.memoEdit5);
            this.xtraTabPage5.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new global::System.Drawing.Size(649, 208);
            this.xtraTabPage5.Text = "Boot";
            // 
            // memoEdit5
            // 
            this.memoEdit5.Anchor = ((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right);
            this.memoEdit5.Location = new global::System.Drawing.Point(13, 11);
            this.memoEdit5.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit5.Name = "memoEdit5";
            this.memoEdit5.Size = new global::System.Drawing.Size(610, 237);
            this.memoEdit5.TabIndex = 1;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.memoEdit7);
            this.xtraTabPage6.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new global::System.Drawing.Size(649, 208);
            this.xtraTabPage6.Text = "BootStop";
            // 
            // memoEdit7
            // 
            this.memoEdit7.Anchor = ((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right);
            this.memoEdit7.Location = new global::System.Drawing.Point(15, 11);
            this.memoEdit7.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit7.Name = "memoEdit7";
            this.memoEdit7.Size = new global::System.Drawing.Size(610, 237);
            this.memoEdit7.TabIndex = 1;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.memoEdit1);
            this.xtraTabPage1.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new global::System.Drawing.Size(649, 208);
            this.xtraTabPage1.Text = "Install";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Anchor = ((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right);
            this.memoEdit1.Location = new global::System.Drawing.Point(10, 11);
            this.memoEdit1.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new global::System.Drawing.Size(610, 216);
            this.memoEdit1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new global::System.Drawing.Point(19, 12);
            this.labelControl1.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new global::System.Drawing.Size(195, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Commands to install the service or daemon.";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
            this.labelControl2.Location = new global::System.Drawing.Point(24, 298);
            this.labelControl2.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new global::System.Drawing.Size(101, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "DotNet tool version:";
            // 
            // dotNetVersion
            // 
            this.dotNetVersion.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
            this.dotNetVersion.Location = new global::System.Drawing.Point(193, 293);
            this.dotNetVersion.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dotNetVersion.Name = "dotNetVersion";
            this.dotNetVersion.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dotNetVersion.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dotNetVersion.Size = new global::System.Drawing.Size(153, 20);
            this.dotNetVersion.TabIndex = 3;
            // 
            // DotNetToolsOptionsPage
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.dotNetVersion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "DotNetToolsOptionsPage";
            this.Size = new global::System.Drawing.Size(690, 333);
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dotNetVersion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private global::DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private global::DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private global::DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private global::DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private global::DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private global::DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private global::DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private global::DevExpress.XtraEditors.MemoEdit memoEdit1;
        private global::DevExpress.XtraEditors.MemoEdit memoEdit5;
        private global::DevExpress.XtraEditors.MemoEdit memoEdit7;
        private global::DevExpress.XtraEditors.MemoEdit memoEdit3;
        private global::DevExpress.XtraEditors.MemoEdit memoEdit2;
        private global::DevExpress.XtraEditors.MemoEdit memoEdit4;
        private global::DevExpress.XtraEditors.LabelControl labelControl1;
        private global::DevExpress.XtraEditors.LabelControl labelControl2;
        private global::WelleNor.ActionSettingsUI2.EnumComboBox dotNetVersion;
    }
}
