/*
 * Settings page that edits one value of an NAnt options object: a bold caption label sits above a
 * text box anchored left and right, so the box widens with the page. Reset loads the box from the
 * bound Options object, and Refresh writes the box's text back into it.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2 {
    internal sealed class NAntOptionsPage : OptionsEditorControl {
        
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.TextEdit valueTextEdit;
        
        public NAntOptionsPage() {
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
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.valueTextEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.valueTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            this.connectionLabel.Appearance.Font = new System.Drawing.Font(StringTable.ReadString(13347), 8.25F, System.Drawing.FontStyle.Bold);
            this.connectionLabel.Location = new System.Drawing.Point(15, 11);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(97, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(68443);
            this.valueTextEdit.Anchor = (System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.valueTextEdit.Location = new System.Drawing.Point(15, 29);
            this.valueTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.valueTextEdit.Name = StringTable.ReadString(68478);
            this.valueTextEdit.Size = new System.Drawing.Size(481, 20);
            this.valueTextEdit.TabIndex = 1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.valueTextEdit);
            this.Controls.Add(this.connectionLabel);
            this.Name = StringTable.ReadString(68495);
            this.Size = new System.Drawing.Size(508, 89);
            ((System.ComponentModel.ISupportInitialize)(this.valueTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        /// <summary>
        /// Runs the base refresh first, then stores the text box's current contents into the
        /// options object's Value.
        /// </summary>
        public override void Refresh() {
            base.Refresh();
            WelleNor.NAntOptions options = (Options as WelleNor.NAntOptions);
            options.Value = CommonHelpers.GetValue(valueTextEdit);
        }

        /// <summary>
        /// Runs the base reset first, then shows the options object's stored Value in the text box,
        /// which Refresh later reads back.
        /// </summary>
        public override void Reset() {
            base.Reset();
            WelleNor.NAntOptions options = (Options as WelleNor.NAntOptions);
            CommonHelpers.SetValue(valueTextEdit, options.Value);
        }
    }
}
