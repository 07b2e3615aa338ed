/*
 * Edits only the attachment list of a SendEMail action, through one FileListEditor anchored to
 * fill the panel. UpdateUIFromSettings writes the stored attachments into the editor, and
 * UpdateSettingsFromUI reads the editor's lines back into the action, so both expect
 * ActionSettings to hold a SendEMail.
 */
namespace WelleNor.ActionSettingsUI2 {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using WelleNor;
    using WelleNor.ActionSettingsUI;
    using WelleNor.Actions;
    using WelleNor.ActionSettingsUI2.Properties;
    internal sealed class SendEmailBodyPanel : ActionSettingsControl {
        public SendEmailBodyPanel() {
            InitializeComponent();
        }

        #region implementation

        public override string GetName() {
            return Resources.SendEMail;
        }

        public override Image GetImage() {
            return Resources.E_Mail;
        }

        public override void UpdateSettingsFromUI() {
            SendEMail action = this.ActionSettings as SendEMail;
            // Hands the action's existing attachments object to ReadLines instead of assigning a
            // new value. If ActionSettings is not a SendEMail, the as-cast gives null and this
            // line throws.
            this.attachmentsEditor.ReadLines(action.attachments);
        }

        public override void UpdateUIFromSettings() {
            SendEMail action = this.ActionSettings as SendEMail;
            this.attachmentsEditor.SetText(action.attachments);
        }

        #endregion

        private IContainer components = null;
        private FileListEditor attachmentsEditor;

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.attachmentsEditor = new WelleNor.ActionSettingsUI2.FileListEditor();
            this.SuspendLayout();
            // 
            // attachmentsEditor
            // 
            this.attachmentsEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.attachmentsEditor.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.attachmentsEditor.Location = new System.Drawing.Point(14, 15);
            this.attachmentsEditor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.attachmentsEditor.Name = "attachmentsEditor";
            this.attachmentsEditor.Size = new System.Drawing.Size(634, 308);
            this.attachmentsEditor.TabIndex = 0;
            // 
            // SendEmailBodyPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.attachmentsEditor);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SendEmailBodyPanel";
            this.Size = new System.Drawing.Size(665, 337);
            this.ResumeLayout(false);

        }
    }
}
