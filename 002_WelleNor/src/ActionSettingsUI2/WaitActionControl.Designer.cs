namespace WelleNor.ActionSettingsUI2
{
    partial class WaitActionControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.CheckEdit condition_InputFileExists_CheckBox;
        private DevExpress.XtraEditors.CheckEdit positiveCondition_CheckBox;
        private PathPopupEditor condition_WildcardFilePath_TextBox;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private PathPopupEditor inputFileName_TextBox;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.condition_InputFileExists_CheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.positiveCondition_CheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.inputFileName_TextBox = new PathPopupEditor();
            this.condition_WildcardFilePath_TextBox = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.condition_InputFileExists_CheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positiveCondition_CheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputFileName_TextBox.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.condition_WildcardFilePath_TextBox.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(314, 22);
            this.labelDirectory.Name = "secondsLbl";
            this.labelDirectory.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Size = new System.Drawing.Size(55, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "milliseconds";
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(314, 53);
            this.labelNameHint.Name = "milisecondsLbl";
            this.labelNameHint.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Size = new System.Drawing.Size(55, 13);
            this.labelNameHint.TabIndex = 5;
            this.labelNameHint.Text = "milliseconds";
            // 
            // condition_InputFileExists_CheckBox
            // 
            this.condition_InputFileExists_CheckBox.Location = new System.Drawing.Point(123, 73);
            this.condition_InputFileExists_CheckBox.Name = "condition_InputFileExists_CheckBox";
            this.condition_InputFileExists_CheckBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.condition_InputFileExists_CheckBox.Properties.Caption = "If file specified by \"Wildcard File Path\" exists and";
            this.condition_InputFileExists_CheckBox.Size = new System.Drawing.Size(249, 19);
            this.condition_InputFileExists_CheckBox.TabIndex = 6;
            // 
            // positiveCondition_CheckBox
            // 
            this.positiveCondition_CheckBox.Location = new System.Drawing.Point(13, 51);
            this.positiveCondition_CheckBox.Name = "positiveCondition_CheckBox";
            this.positiveCondition_CheckBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.positiveCondition_CheckBox.Properties.Caption = "Condition";
            this.positiveCondition_CheckBox.Size = new System.Drawing.Size(107, 19);
            this.positiveCondition_CheckBox.TabIndex = 3;
            this.positiveCondition_CheckBox.CheckedChanged += new System.EventHandler(this.positiveCheckBox_CheckedChanged);
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 20);
            this.connectionLabel.Name = "cpLabel";
            this.connectionLabel.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Size = new System.Drawing.Size(71, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Wait at least";
            // 
            // inputFileName_TextBox
            // 
            this.inputFileName_TextBox.TabStop = true;
            this.inputFileName_TextBox.Location = new System.Drawing.Point(125, 20);
            this.inputFileName_TextBox.Name = "inputFileName_TextBox";
            this.inputFileName_TextBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.inputFileName_TextBox.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputFileName_TextBox.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.inputFileName_TextBox.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.inputFileName_TextBox.Size = new System.Drawing.Size(183, 20);
            this.inputFileName_TextBox.TabIndex = 1;
            // 
            // condition_WildcardFilePath_TextBox
            // 
            this.condition_WildcardFilePath_TextBox.TabStop = true;
            this.condition_WildcardFilePath_TextBox.Location = new System.Drawing.Point(125, 50);
            this.condition_WildcardFilePath_TextBox.Name = "condition_WildcardFilePath_TextBox";
            this.condition_WildcardFilePath_TextBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.condition_WildcardFilePath_TextBox.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.condition_WildcardFilePath_TextBox.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.condition_WildcardFilePath_TextBox.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.condition_WildcardFilePath_TextBox.Size = new System.Drawing.Size(183, 20);
            this.condition_WildcardFilePath_TextBox.TabIndex = 4;
            // 
            // WaitActionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.inputFileName_TextBox);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.condition_WildcardFilePath_TextBox);
            this.Controls.Add(this.condition_InputFileExists_CheckBox);
            this.Controls.Add(this.positiveCondition_CheckBox);
            this.Controls.Add(this.connectionLabel);
            this.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "WaitActionControl";
            this.Size = new System.Drawing.Size(468, 134);
            ((System.ComponentModel.ISupportInitialize)(this.condition_InputFileExists_CheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positiveCondition_CheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputFileName_TextBox.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.condition_WildcardFilePath_TextBox.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
