namespace WelleNor.ActionSettingsUI2
{
    internal sealed class StringTrimmingSettingsControl : ActionSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.CheckEdit trimStart;
        private DevExpress.XtraEditors.CheckEdit trimEnd;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor trimChars;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private FileListEditor InputText;

        public StringTrimmingSettingsControl()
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
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.InputText = new FileListEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.trimEnd = new DevExpress.XtraEditors.CheckEdit();
            this.trimStart = new DevExpress.XtraEditors.CheckEdit();
            this.trimChars = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.trimEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trimStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trimChars.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(18, 9);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelNameHint";
            this.labelNameHint.Size = new System.Drawing.Size(61, 13);
            this.labelNameHint.TabIndex = 0;
            this.labelNameHint.Text = "File to modify";
            // 
            // InputText
            // 
            this.InputText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InputText.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.InputText.Location = new System.Drawing.Point(18, 27);
            this.InputText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.InputText.Name = "InputText";
            this.InputText.Size = new System.Drawing.Size(473, 126);
            this.InputText.TabIndex = 1;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.connectionLabel.Location = new System.Drawing.Point(16, 190);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(299, 13);
            this.connectionLabel.TabIndex = 4;
            this.connectionLabel.Text = "Number of columns into line (assume monospace font, 4 characters per tab)";
            // 
            // trimEnd
            // 
            this.trimEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.trimEnd.Location = new System.Drawing.Point(110, 166);
            this.trimEnd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.trimEnd.Name = "trimEnd";
            this.trimEnd.Properties.Caption = "Trim after specified column";
            this.trimEnd.Size = new System.Drawing.Size(112, 19);
            this.trimEnd.TabIndex = 3;
            // 
            // trimStart
            // 
            this.trimStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.trimStart.Location = new System.Drawing.Point(16, 166);
            this.trimStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.trimStart.Name = "trimStart";
            this.trimStart.Properties.Caption = "Trim before specified column";
            this.trimStart.Size = new System.Drawing.Size(88, 19);
            this.trimStart.TabIndex = 2;
            // 
            // trimChars
            // 
            this.trimChars.TabStop = true;
            this.trimChars.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.trimChars.Location = new System.Drawing.Point(16, 208);
            this.trimChars.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.trimChars.Name = "trimChars";
            this.trimChars.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.trimChars.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.trimChars.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.trimChars.Size = new System.Drawing.Size(108, 20);
            this.trimChars.TabIndex = 5;
            // 
            // ActionParameters_StringTrim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.InputText);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.trimEnd);
            this.Controls.Add(this.trimStart);
            this.Controls.Add(this.trimChars);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ActionParameters_StringTrim";
            this.Size = new System.Drawing.Size(507, 236);
            ((System.ComponentModel.ISupportInitialize)(this.trimEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trimStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trimChars.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public override string GetName()
        {
            return "String Trimming";
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.StringTrimming action = ActionSettings as WelleNor.Actions.StringTrimming;
            action.trimStart = trimStart.Checked;
            action.trimEnd = trimEnd.Checked;
            action.trimChars = trimChars.Text;
            action.InputText = InputText.ReadText();
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.StringTrimming action = ActionSettings as WelleNor.Actions.StringTrimming;
            trimEnd.Checked = action.trimEnd;
            trimStart.Checked = action.trimStart;
            trimChars.Text = action.trimChars;
            InputText.SetText(action.InputText);
        }
    }
}
