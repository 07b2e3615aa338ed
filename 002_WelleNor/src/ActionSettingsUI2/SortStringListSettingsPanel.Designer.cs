namespace WelleNor.ActionSettingsUI2
{
    sealed partial class SortStringListSettingsPanel
    {
        private System.ComponentModel.IContainer components = null;
        private FileListEditor fileListEditor;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit ascendingCheckEdit;
        private DevExpress.XtraEditors.CheckEdit descendingCheckEdit;
        private EnumComboBox sortTypeComboBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.sortTypeComboBox = new EnumComboBox();
            this.descendingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ascendingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.fileListEditor = new FileListEditor();
            ((System.ComponentModel.ISupportInitialize)(this.sortTypeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descendingCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ascendingCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sortTypeComboBox
            // 
            this.sortTypeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.sortTypeComboBox.Location = new System.Drawing.Point(87, 231);
            this.sortTypeComboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sortTypeComboBox.Name = StringTable.ReadString(30104);
            this.sortTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.sortTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sortTypeComboBox.Size = new System.Drawing.Size(149, 20);
            this.sortTypeComboBox.TabIndex = 3;
            // 
            // descendingCheckEdit
            // 
            this.descendingCheckEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.descendingCheckEdit.Location = new System.Drawing.Point(336, 232);
            this.descendingCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.descendingCheckEdit.Name = StringTable.ReadString(30202);
            this.descendingCheckEdit.Properties.Caption = StringTable.ReadString(30229);
            this.descendingCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.descendingCheckEdit.Properties.RadioGroupIndex = 0;
            this.descendingCheckEdit.Size = new System.Drawing.Size(86, 19);
            this.descendingCheckEdit.TabIndex = 5;
            this.descendingCheckEdit.TabStop = false;
            // 
            // ascendingCheckEdit
            // 
            this.ascendingCheckEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ascendingCheckEdit.Location = new System.Drawing.Point(253, 232);
            this.ascendingCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ascendingCheckEdit.Name = StringTable.ReadString(30250);
            this.ascendingCheckEdit.Properties.Caption = StringTable.ReadString(30275);
            this.ascendingCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.ascendingCheckEdit.Properties.RadioGroupIndex = 0;
            this.ascendingCheckEdit.Size = new System.Drawing.Size(78, 19);
            this.ascendingCheckEdit.TabIndex = 4;
            this.ascendingCheckEdit.TabStop = false;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelDirectory.Location = new System.Drawing.Point(16, 233);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(51, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = StringTable.ReadString(30294);
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(17, 13);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(51, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(81620);
            // 
            // fileListEditor
            // 
            this.fileListEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.fileListEditor.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.fileListEditor.Location = new System.Drawing.Point(14, 31);
            this.fileListEditor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fileListEditor.Name = StringTable.ReadString(70418);
            this.fileListEditor.Size = new System.Drawing.Size(488, 186);
            this.fileListEditor.TabIndex = 1;
            // 
            // SortStringListSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sortTypeComboBox);
            this.Controls.Add(this.descendingCheckEdit);
            this.Controls.Add(this.ascendingCheckEdit);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.fileListEditor);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(81645);
            this.Size = new System.Drawing.Size(518, 261);
            ((System.ComponentModel.ISupportInitialize)(this.sortTypeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descendingCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ascendingCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
