/*
 * Date editor that shows a variable's name in a label and its default value in a DevExpress date
 * box. RestoreState loads the date and name from EditState into the controls, and SaveState writes
 * the box's value back.
 */
#pragma warning disable 1591

namespace WelleNor.ActionSettingsUI2 {
    using System;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Represents the Windows DevExpress.XtraEditors.XtraUserControl.
    ///</summary>
    internal sealed class DateEditForm : BaseEditorControl {
        
        private global::System.ComponentModel.IContainer components;
        
        private global::DevExpress.XtraEditors.LabelControl variableLabel;
        
        private global::DevExpress.XtraEditors.DateEdit dateEdit;
        
        public DateEditForm() {
            this.InitializeComponent();
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.variableLabel = new global::DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new global::DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            this.SuspendLayout();
            this.variableLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.variableLabel.Location = new global::System.Drawing.Point(0, 3);
            this.variableLabel.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.variableLabel.Name = StringTable.ReadString(19347);
            this.variableLabel.Size = new global::System.Drawing.Size(20, 13);
            this.variableLabel.TabIndex = 1;
            this.variableLabel.Text = StringTable.ReadString(19354);
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new global::System.Drawing.Point(0, 20);
            this.dateEdit.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit.Name = StringTable.ReadString(19363);
            DevExpress.XtraEditors.Controls.EditorButton[] editorButton = new DevExpress.XtraEditors.Controls.EditorButton[1];
            editorButton[0] = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            this.dateEdit.Properties.Buttons.AddRange(editorButton);
            this.dateEdit.Properties.Mask.EditMask = StringTable.ReadString(19370);
            this.dateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEdit.Properties.VistaDisplayMode = global::DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit.Properties.VistaEditTime = global::DevExpress.Utils.DefaultBoolean.True;
            editorButton = new DevExpress.XtraEditors.Controls.EditorButton[1];
            editorButton[0] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(editorButton);
            this.dateEdit.Size = new global::System.Drawing.Size(274, 20);
            this.dateEdit.TabIndex = 2;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dateEdit);
            this.Controls.Add(this.variableLabel);
            this.Name = StringTable.ReadString(19373);
            this.Size = new global::System.Drawing.Size(332, 43);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        internal override void SaveState() {
            // Stores the raw EditValue, which starts as null in InitializeComponent, so a saved
            // default can be null and RestoreState has to allow for it.
            this.EditState.defaultValue = this.dateEdit.EditValue;
        }
        
        internal override void RestoreState() {
            global::System.DateTime defaultInstance;
            // A non-null default is cast straight to DateTime, so any other stored type throws
            // InvalidCastException; null falls back to the current local time.
            if ((this.EditState.defaultValue != null)) {
                defaultInstance = ((System.DateTime)(this.EditState.defaultValue));
            }
            else {
                defaultInstance = global::System.DateTime.Now;
            }
            this.dateEdit.DateTime = defaultInstance;
            this.variableLabel.Text = this.EditState.variableName;
        }
    }
}
