/*
 * Editor panel for a variable comparison condition, with two path editors, an operator drop-down
 * and a case checkbox, whose values it copies to and from the VariableComparison settings object.
 * UpdateUIFromSettings fills the controls and UpdateSettingsFromUI writes them back. Both call the
 * base class first and need ActionSettings to be a VariableComparison.
 */
namespace WelleNor.ActionSettingsUI2 {
    using System.Windows.Forms;
    
    internal sealed class VariableComparisonEditor : ConditionSettingsControl {
        
        private System.ComponentModel.IContainer components;
        
        private PathPopupEditor variableName;
        
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        
        private PathPopupEditor compareValue;
        
        private DevExpress.XtraEditors.CheckEdit ignoreCase;
        
        private EnumComboBox comparisonOperator;
        
        public VariableComparisonEditor() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Only the designer container is released here, and only when disposing is true; the base
        /// call runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Init and layout are suspended while properties are set. Each SetChildIndex moves its
        /// control to index 0 in turn, so comparisonOperator, set last, ends up in front.
        /// </summary>
        private void InitializeComponent() {
            this.variableName = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.compareValue = new PathPopupEditor();
            this.ignoreCase = new DevExpress.XtraEditors.CheckEdit();
            this.comparisonOperator = new EnumComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.variableName.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compareValue.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignoreCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comparisonOperator.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // variableName
            // 
            this.variableName.TabStop = true;
            this.variableName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.variableName.Location = new System.Drawing.Point(17, 65);
            this.variableName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.variableName.Name = StringTable.ReadString(42242);
            this.variableName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.variableName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.variableName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.variableName.Size = new System.Drawing.Size(445, 20);
            this.variableName.TabIndex = 2;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(17, 47);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(122, 13);
            this.connectionLabel.TabIndex = 1;
            this.connectionLabel.Text = StringTable.ReadString(42259);
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(17, 110);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new System.Drawing.Size(125, 13);
            this.labelNameHint.TabIndex = 4;
            this.labelNameHint.Text = StringTable.ReadString(42310);
            // 
            // compareValue
            // 
            this.compareValue.TabStop = true;
            this.compareValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.compareValue.Location = new System.Drawing.Point(17, 128);
            this.compareValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.compareValue.Name = StringTable.ReadString(42361);
            this.compareValue.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.compareValue.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.compareValue.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.compareValue.Size = new System.Drawing.Size(446, 20);
            this.compareValue.TabIndex = 5;
            // 
            // ignoreCase
            // 
            this.ignoreCase.Location = new System.Drawing.Point(17, 162);
            this.ignoreCase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ignoreCase.Name = StringTable.ReadString(42386);
            this.ignoreCase.Properties.Caption = StringTable.ReadString(42407);
            this.ignoreCase.Size = new System.Drawing.Size(352, 19);
            this.ignoreCase.TabIndex = 6;
            // 
            // comparisonOperator
            // 
            this.comparisonOperator.Location = new System.Drawing.Point(17, 88);
            this.comparisonOperator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comparisonOperator.Name = StringTable.ReadString(42500);
            this.comparisonOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comparisonOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comparisonOperator.Size = new System.Drawing.Size(149, 20);
            this.comparisonOperator.TabIndex = 3;
            // 
            // VariableComparisonEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.comparisonOperator);
            this.Controls.Add(this.ignoreCase);
            this.Controls.Add(this.compareValue);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.variableName);
            this.Name = StringTable.ReadString(42537);
            this.Size = new System.Drawing.Size(476, 213);
            this.Controls.SetChildIndex(this.variableName, 0);
            this.Controls.SetChildIndex(this.connectionLabel, 0);
            this.Controls.SetChildIndex(this.labelNameHint, 0);
            this.Controls.SetChildIndex(this.compareValue, 0);
            this.Controls.SetChildIndex(this.ignoreCase, 0);
            this.Controls.SetChildIndex(this.comparisonOperator, 0);
            ((System.ComponentModel.ISupportInitialize)(this.variableName.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compareValue.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignoreCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comparisonOperator.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        public override void UpdateSettingsFromUI() {
            base.UpdateSettingsFromUI();
            // If ActionSettings is not a VariableComparison, the as cast yields null and the next
            // assignment throws.
            WelleNor.Actions.VariableComparison settings = this.ActionSettings as WelleNor.Actions.VariableComparison;
            settings.variableName = this.variableName.Text;
            settings.compareValue = this.compareValue.Text;
            settings.ignoreCase = this.ignoreCase.Checked;
            settings.comparisonOperator = this.comparisonOperator.GetValue<WelleNor.Actions.ComparisonOperator>();
        }
        
        public override void UpdateUIFromSettings() {
            base.UpdateUIFromSettings();
            WelleNor.Actions.VariableComparison settings = this.ActionSettings as WelleNor.Actions.VariableComparison;
            this.variableName.Text = settings.variableName;
            this.compareValue.Text = settings.compareValue;
            this.ignoreCase.Checked = settings.ignoreCase;
            this.comparisonOperator.SetValue<WelleNor.Actions.ComparisonOperator>(settings.comparisonOperator);
        }
    }
}
