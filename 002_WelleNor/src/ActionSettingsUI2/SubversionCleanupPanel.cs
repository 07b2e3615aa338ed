/*
 * Lets the user edit the path list of a SubVersionCleanup action through a label and a file list
 * editor that is anchored on all four sides, so it grows with the panel. UpdateUIFromSettings
 * loads the action's Paths into the editor, and UpdateSettingsFromUI reads them back; both work on
 * the inherited ActionSettings.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
namespace WelleNor.ActionSettingsUI2 {
    internal sealed class SubversionCleanupPanel : ActionSettingsControl {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private FileListEditor pathsEditor;
        public SubversionCleanupPanel() {
            InitializeComponent();
        }
        public override string GetName() {
            return "SubVersion cleanup";
        }
        public override void UpdateUIFromSettings() {
            // ActionSettings must hold a SubVersionCleanup, because with any other type the
            // as-cast yields null and the next line throws.
            WelleNor.Actions.SubVersionCleanup action = this.ActionSettings as WelleNor.Actions.SubVersionCleanup;
            this.pathsEditor.SetText(action.Paths);
        }
        public override void UpdateSettingsFromUI() {
            WelleNor.Actions.SubVersionCleanup action = this.ActionSettings as WelleNor.Actions.SubVersionCleanup;
            // Paths is passed to the editor and is not reassigned here, so the action keeps the
            // same Paths object.
            this.pathsEditor.ReadLines(action.Paths);
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.pathsEditor = new FileListEditor();
            this.SuspendLayout();
            //
            // connectionLabel
            //
            this.connectionLabel.Location = new System.Drawing.Point(19, 14);
            this.connectionLabel.Name = "label11";
            this.connectionLabel.Size = new System.Drawing.Size(31, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Path:";
            //
            // pathsEditor
            //
            this.pathsEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pathsEditor.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.pathsEditor.Location = new System.Drawing.Point(19, 32);
            this.pathsEditor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pathsEditor.Name = "textBoxFileSystem1";
            this.pathsEditor.Size = new System.Drawing.Size(612, 269);
            this.pathsEditor.TabIndex = 1;
            //
            // SubVersionCleanupUI
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pathsEditor);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SubVersionCleanupUI";
            this.Size = new System.Drawing.Size(644, 314);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
