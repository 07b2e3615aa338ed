namespace WelleNor.ActionSettingsUI2
{
    internal sealed class FileFolderSetLogItemsPanel : ActionSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FileFolderSetLogItemsPanel()
        {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.FileFolderSetLogItems settings = ActionSettings as WelleNor.Actions.FileFolderSetLogItems;
            settings.FileFolderSetIdValue = FileFolderSetIdValue.GetValue();
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.FileFolderSetLogItems settings = ActionSettings as WelleNor.Actions.FileFolderSetLogItems;
            FileFolderSetIdValue.SetValue(typeof(WelleNor.Actions.FileFolderSetDefine), settings.FileFolderSetIdValue);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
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
            this.FileFolderSetIdValue = new ActionComboBoxEdit();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.FileFolderSetIdValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FileFolderSetIdValue
            // 
            this.FileFolderSetIdValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FileFolderSetIdValue.Location = new System.Drawing.Point(123, 11);
            this.FileFolderSetIdValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FileFolderSetIdValue.Name = StringTable.ReadString(84231);
            this.FileFolderSetIdValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.FileFolderSetIdValue.Properties.DropDownItemHeight = 20;
            this.FileFolderSetIdValue.Size = new System.Drawing.Size(358, 20);
            this.FileFolderSetIdValue.TabIndex = 1;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(16, 13);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "label3";
            this.connectionLabel.Size = new System.Drawing.Size(73, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Log to this stack";
            // 
            // FileFolderSetLogItemsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FileFolderSetIdValue);
            this.Controls.Add(this.connectionLabel);
            this.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(127683);
            this.Size = new System.Drawing.Size(500, 74);
            ((System.ComponentModel.ISupportInitialize)(this.FileFolderSetIdValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private ActionComboBoxEdit FileFolderSetIdValue;
    }
}
