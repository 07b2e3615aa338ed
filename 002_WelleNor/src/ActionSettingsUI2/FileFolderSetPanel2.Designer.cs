namespace WelleNor.ActionSettingsUI2
{
    internal sealed class FileFolderSetPanel2 : ActionSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private ActionComboBoxEdit fileFolderSetEdit;

        public FileFolderSetPanel2()
        {
            InitializeComponent();          
        }


        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.FileFolderSetIterator codeAction = this.ActionSettings as WelleNor.Actions.FileFolderSetIterator;
            codeAction.fileFolderSetId = fileFolderSetEdit.GetValue();
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.FileFolderSetIterator codeAction = this.ActionSettings as WelleNor.Actions.FileFolderSetIterator;
            fileFolderSetEdit.SetValue(typeof(WelleNor.Actions.FileFolderSetDefine), codeAction.fileFolderSetId);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.fileFolderSetEdit = new ActionComboBoxEdit();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.fileFolderSetEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit_FileNameMask
            // 
            this.fileFolderSetEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.fileFolderSetEdit.Location = new System.Drawing.Point(114, 15);
            this.fileFolderSetEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fileFolderSetEdit.Name = "textEdit_FileNameMask";
            this.fileFolderSetEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fileFolderSetEdit.Properties.DropDownRows = 20;
            this.fileFolderSetEdit.Size = new System.Drawing.Size(349, 20);
            this.fileFolderSetEdit.TabIndex = 1;
            // 
            // labelControl_FileNameMask
            // 
            this.connectionLabel.Location = new System.Drawing.Point(20, 17);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl_FileNameMask";
            this.connectionLabel.Size = new System.Drawing.Size(73, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "File name mask:";
            // 
            // FileSetDefineUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileFolderSetEdit);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FileSetDefineUI";
            this.Size = new System.Drawing.Size(481, 71);
            ((System.ComponentModel.ISupportInitialize)(this.fileFolderSetEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
