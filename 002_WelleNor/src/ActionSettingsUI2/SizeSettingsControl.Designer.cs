namespace WelleNor.ActionSettingsUI2
{
    internal sealed class SizeSettingsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> 
        /// Eine Variable für den Designer-Designer ist erforderlich.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SizeSettingsControl()
        {
            InitializeComponent();
        }

        internal SizeValue GetSettings()
        {
            return new SizeValue(CommonHelpers.GetValue(this.valueEdit), this.unitComboBox.GetValue<WelleNor.SizeUnit>());
        }

        internal void SetSettings(SizeValue value)
        {
            string text;
            if (value.rawValue != null)
            {
                text = value.rawValue.ToString();
            }
            else
            {
                text = "";
            }
            CommonHelpers.SetValue(this.valueEdit, text);
            this.unitComboBox.SetValue<WelleNor.SizeUnit>(value.unit);
        }

        /// <summary> 
        /// Verfügbare Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.unitComboBox = new EnumComboBox();
            this.valueEdit = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // unitComboBox
            // 
            this.unitComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.unitComboBox.Location = new System.Drawing.Point(118, 6);
            this.unitComboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.unitComboBox.Name = StringTable.ReadString(39167);
            this.unitComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.unitComboBox.Size = new System.Drawing.Size(99, 20);
            this.unitComboBox.TabIndex = 1;
            // 
            // valueEdit
            // 
            this.valueEdit.TabStop = true;
            this.valueEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.valueEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueEdit.Location = new System.Drawing.Point(6, 6);
            this.valueEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.valueEdit.Name = StringTable.ReadString(39176);
            this.valueEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.valueEdit.Settings.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.valueEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.valueEdit.Settings.Mask.EditMask = StringTable.ReadString(39193);
            this.valueEdit.Settings.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.valueEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.valueEdit.Size = new System.Drawing.Size(102, 20);
            this.valueEdit.TabIndex = 0;
            // 
            // SizeSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.unitComboBox);
            this.Controls.Add(this.valueEdit);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(39196);
            this.Size = new System.Drawing.Size(218, 37);
            ((System.ComponentModel.ISupportInitialize)(this.unitComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueEdit.Settings)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EnumComboBox unitComboBox;
        private PathPopupEditor valueEdit;
    }
}
