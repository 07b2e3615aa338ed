namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class StringQuotingSettingsPanel
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit radioButtonSingleQuote;
        private DevExpress.XtraEditors.CheckEdit radioButtonDoubleQuote;
        private DevExpress.XtraEditors.CheckEdit checkBoxRemoveLineBreaks;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private FileListEditor fileFilterControl;

        private void InitializeComponent()
        {
            connectionLabel = new DevExpress.XtraEditors.LabelControl();
            fileFilterControl = new FileListEditor();
            checkBoxRemoveLineBreaks = new DevExpress.XtraEditors.CheckEdit();
            radioButtonDoubleQuote = new DevExpress.XtraEditors.CheckEdit();
            radioButtonSingleQuote = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(checkBoxRemoveLineBreaks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radioButtonDoubleQuote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radioButtonSingleQuote.Properties)).BeginInit();
            SuspendLayout();
            connectionLabel.Location = new System.Drawing.Point(11, 14);
            connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            connectionLabel.Name = StringTable.ReadString(24017);
            connectionLabel.Size = new System.Drawing.Size(61, 13);
            connectionLabel.TabIndex = 0;
            connectionLabel.Text = StringTable.ReadString(42936);
            fileFilterControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            fileFilterControl.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            fileFilterControl.Location = new System.Drawing.Point(11, 32);
            fileFilterControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            fileFilterControl.Name = StringTable.ReadString(29925);
            fileFilterControl.Size = new System.Drawing.Size(500, 95);
            fileFilterControl.TabIndex = 1;
            checkBoxRemoveLineBreaks.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            checkBoxRemoveLineBreaks.Location = new System.Drawing.Point(9, 184);
            checkBoxRemoveLineBreaks.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkBoxRemoveLineBreaks.Name = StringTable.ReadString(96078);
            checkBoxRemoveLineBreaks.Properties.Caption = StringTable.ReadString(96103);
            checkBoxRemoveLineBreaks.Size = new System.Drawing.Size(259, 19);
            checkBoxRemoveLineBreaks.TabIndex = 4;
            radioButtonDoubleQuote.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            radioButtonDoubleQuote.Location = new System.Drawing.Point(9, 153);
            radioButtonDoubleQuote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            radioButtonDoubleQuote.Name = StringTable.ReadString(96186);
            radioButtonDoubleQuote.Properties.Caption = StringTable.ReadString(96215);
            radioButtonDoubleQuote.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            radioButtonDoubleQuote.Properties.RadioGroupIndex = 0;
            radioButtonDoubleQuote.Size = new System.Drawing.Size(162, 19);
            radioButtonDoubleQuote.TabIndex = 3;
            radioButtonDoubleQuote.TabStop = false;
            radioButtonSingleQuote.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            radioButtonSingleQuote.Location = new System.Drawing.Point(9, 131);
            radioButtonSingleQuote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            radioButtonSingleQuote.Name = StringTable.ReadString(96242);
            radioButtonSingleQuote.Properties.Caption = StringTable.ReadString(96271);
            radioButtonSingleQuote.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            radioButtonSingleQuote.Properties.RadioGroupIndex = 0;
            radioButtonSingleQuote.Size = new System.Drawing.Size(162, 19);
            radioButtonSingleQuote.TabIndex = 2;
            radioButtonSingleQuote.TabStop = false;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(connectionLabel);
            Controls.Add(fileFilterControl);
            Controls.Add(checkBoxRemoveLineBreaks);
            Controls.Add(radioButtonDoubleQuote);
            Controls.Add(radioButtonSingleQuote);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = StringTable.ReadString(96298);
            Size = new System.Drawing.Size(527, 212);
            ((System.ComponentModel.ISupportInitialize)(checkBoxRemoveLineBreaks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radioButtonDoubleQuote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radioButtonSingleQuote.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
