using System.Windows.Forms;
namespace WelleNor.ActionSettingsUI2
{
    internal sealed class PathCombineSettingsControl : ActionSettingsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor textWildcardFile;
        private PathPopupEditor textBoxSourceFile;
        private DevExpress.XtraEditors.LabelControl labelNameHint;

        public PathCombineSettingsControl()
        {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI()
        {
            Actions.PathCombine pc = ActionSettings as Actions.PathCombine;
            pc.pathToCombine = textWildcardFile.Text;
            pc.InputText = CommonHelpers.GetValue(textBoxSourceFile);
        }

        public override void UpdateUIFromSettings()
        {
            Actions.PathCombine pc = ActionSettings as Actions.PathCombine;
            textWildcardFile.Text = pc.pathToCombine;
            CommonHelpers.SetValue(textBoxSourceFile, pc.InputText);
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
            this.textBoxSourceFile = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.textWildcardFile = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSourceFile.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWildcardFile.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxSourceFile
            // 
            this.textBoxSourceFile.AllowDrop = true;
            this.textBoxSourceFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSourceFile.Location = new System.Drawing.Point(15, 27);
            this.textBoxSourceFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxSourceFile.Name = "textBoxSourceFile";
            this.textBoxSourceFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.textBoxSourceFile.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textBoxSourceFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textBoxSourceFile.Size = new System.Drawing.Size(452, 20);
            this.textBoxSourceFile.TabIndex = 1;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(15, 9);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelControl3";
            this.labelNameHint.Size = new System.Drawing.Size(44, 13);
            this.labelNameHint.TabIndex = 0;
            this.labelNameHint.Text = "Source:";
            // 
            // textWildcardFile
            // 
            this.textWildcardFile.AllowDrop = true;
            this.textWildcardFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textWildcardFile.Location = new System.Drawing.Point(15, 75);
            this.textWildcardFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textWildcardFile.Name = "textWildcardFile";
            this.textWildcardFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.textWildcardFile.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textWildcardFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textWildcardFile.Size = new System.Drawing.Size(452, 20);
            this.textWildcardFile.TabIndex = 3;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 57);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(47, 13);
            this.connectionLabel.TabIndex = 2;
            this.connectionLabel.Text = "Combine:";
            // 
            // FileActionSettingsUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxSourceFile);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.textWildcardFile);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FileActionSettingsUI";
            this.Size = new System.Drawing.Size(487, 122);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSourceFile.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWildcardFile.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }

}
