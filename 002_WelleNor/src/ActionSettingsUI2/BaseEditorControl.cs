/*
 * Base user control for editors that carry one ActionVariable in EditState; subclasses override
 * SaveState and RestoreState to move its default value between that variable and their own
 * controls.
 */
#pragma warning disable 1591

namespace WelleNor.ActionSettingsUI2 {
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Represents the Windows DevExpress.XtraEditors.XtraUserControl.
    ///</summary>
    [global::System.ComponentModel.ToolboxItem(false)]
    internal class BaseEditorControl : global::DevExpress.XtraEditors.XtraUserControl {
        
        /// <summary>
        /// Must be assigned before a subclass's SaveState or RestoreState runs, because overrides
        /// such as DateEditForm's dereference it without a null check.
        /// </summary>
        internal ActionVariable EditState;
        
        private global::System.ComponentModel.IContainer components;
        
        public BaseEditorControl() {
            this.InitializeComponent();
        }
        
        internal virtual void SaveState() {
        }
        
        internal virtual void RestoreState() {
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Name = StringTable.ReadString(19304);
            this.Size = new global::System.Drawing.Size(223, 62);
            this.ResumeLayout(false);
        }
    }
}
