/*
 * Edits the subject, priority, plain-text body and HTML body of a SendEMail action; attachments
 * are not touched here. InitializeComponent builds a subject editor, a priority EnumComboBox and a
 * two-tab control with one FileListEditor per body. UpdateUIFromSettings copies the four action
 * fields into these controls, and UpdateSettingsFromUI copies them back, so ActionSettings must
 * hold a SendEMail.
 */
namespace WelleNor.ActionSettingsUI2 {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;
    using WelleNor;
    using WelleNor.ActionSettingsUI;
    using WelleNor.Actions;
    using Rebex.Mail;
    using WelleNor.ActionSettingsUI2.Properties;

    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    internal sealed class SendEmailSettingsPanel : ActionSettingsControl {
        private IContainer components;
        private LabelControl connectionLabel;
        private PathPopupEditor subjectEdit;
        private XtraTabControl bodyTabControl;
        private XtraTabPage bodyTextPage;
        private XtraTabPage bodyHtmlPage;
        private FileListEditor bodyTextEditor;
        private LabelControl labelNameHint;
        private EnumComboBox priorityComboBox;
        private FileListEditor bodyHtmlEditor;

        public SendEmailSettingsPanel() {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit and SuspendLayout is paired with an EndInit or ResumeLayout at the end,
        /// so the property changes made in between are applied together. The closing PerformLayout
        /// then lays out the panel once.
        /// </summary>
        private void InitializeComponent() {
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.subjectEdit = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.bodyTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.bodyTextPage = new DevExpress.XtraTab.XtraTabPage();
            this.bodyTextEditor = new WelleNor.ActionSettingsUI2.FileListEditor();
            this.bodyHtmlPage = new DevExpress.XtraTab.XtraTabPage();
            this.bodyHtmlEditor = new WelleNor.ActionSettingsUI2.FileListEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.priorityComboBox = new WelleNor.ActionSettingsUI2.EnumComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.subjectEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bodyTabControl)).BeginInit();
            this.bodyTabControl.SuspendLayout();
            this.bodyTextPage.SuspendLayout();
            this.bodyHtmlPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priorityComboBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(12, 14);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(40, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "*Subject:";
            // 
            // subjectEdit
            // 
            this.subjectEdit.TabStop = true;
            this.subjectEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subjectEdit.Location = new System.Drawing.Point(74, 7);
            this.subjectEdit.Name = "subjectEdit";
            this.subjectEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.subjectEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.subjectEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.subjectEdit.Size = new System.Drawing.Size(566, 20);
            this.subjectEdit.TabIndex = 1;
            // 
            // bodyTabControl
            // 
            this.bodyTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bodyTabControl.Location = new System.Drawing.Point(12, 59);
            this.bodyTabControl.Name = "bodyTabControl";
            this.bodyTabControl.SelectedTabPage = this.bodyTextPage;
            this.bodyTabControl.Size = new System.Drawing.Size(628, 236);
            this.bodyTabControl.TabIndex = 4;
            this.bodyTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.bodyTextPage,
            this.bodyHtmlPage});
            // 
            // bodyTextPage
            // 
            this.bodyTextPage.Controls.Add(this.bodyTextEditor);
            this.bodyTextPage.Name = "bodyTextPage";
            this.bodyTextPage.Size = new System.Drawing.Size(622, 210);
            this.bodyTextPage.Text = "Message";
            // 
            // bodyTextEditor
            // 
            this.bodyTextEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bodyTextEditor.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.bodyTextEditor.Location = new System.Drawing.Point(16, 14);
            this.bodyTextEditor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bodyTextEditor.Name = "bodyTextEditor";
            this.bodyTextEditor.Size = new System.Drawing.Size(590, 185);
            this.bodyTextEditor.TabIndex = 0;
            // 
            // bodyHtmlPage
            // 
            this.bodyHtmlPage.Controls.Add(this.bodyHtmlEditor);
            this.bodyHtmlPage.Name = "bodyHtmlPage";
            this.bodyHtmlPage.Size = new System.Drawing.Size(622, 210);
            this.bodyHtmlPage.Text = "HTML";
            // 
            // bodyHtmlEditor
            // 
            this.bodyHtmlEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bodyHtmlEditor.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.bodyHtmlEditor.Location = new System.Drawing.Point(16, 13);
            this.bodyHtmlEditor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bodyHtmlEditor.Name = "bodyHtmlEditor";
            this.bodyHtmlEditor.Size = new System.Drawing.Size(590, 185);
            this.bodyHtmlEditor.TabIndex = 1;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(12, 33);
            this.labelNameHint.Name = "labelNameHint";
            this.labelNameHint.Size = new System.Drawing.Size(38, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = "Priority:";
            // 
            // priorityComboBox
            // 
            this.priorityComboBox.Location = new System.Drawing.Point(74, 33);
            this.priorityComboBox.Name = "priorityComboBox";
            this.priorityComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.priorityComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.priorityComboBox.Size = new System.Drawing.Size(174, 20);
            this.priorityComboBox.TabIndex = 3;
            // 
            // SendEmailSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.priorityComboBox);
            this.Controls.Add(this.bodyTabControl);
            this.Controls.Add(this.subjectEdit);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SendEmailSettingsPanel";
            this.Size = new System.Drawing.Size(654, 310);
            ((System.ComponentModel.ISupportInitialize)(this.subjectEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bodyTabControl)).EndInit();
            this.bodyTabControl.ResumeLayout(false);
            this.bodyTextPage.ResumeLayout(false);
            this.bodyHtmlPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.priorityComboBox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region implementation

        public override string GetName() {
            return Resources.SendEMail;
        }

        public override Image GetImage() {
            return Resources.E_Mail_logfile;
        }

        public override void UpdateSettingsFromUI() {
            SendEMail action = this.ActionSettings as SendEMail;

            action.subject = CommonHelpers.GetValue(this.subjectEdit);
            action.priority = this.priorityComboBox.GetValue<MailPriority>();
            // Both bodies are read as the editors' whole text, while the attachment panel reads
            // its editor line by line.
            action.bodyText = this.bodyTextEditor.ReadText();
            action.bodyHtml = this.bodyHtmlEditor.ReadText();
        }

        public override void UpdateUIFromSettings() {
            SendEMail action = this.ActionSettings as SendEMail;

            CommonHelpers.SetValue(this.subjectEdit, action.subject);
            this.priorityComboBox.SetValue<MailPriority>(action.priority);
            this.bodyTextEditor.SetText(action.bodyText);
            this.bodyHtmlEditor.SetText(action.bodyHtml);
        }
        #endregion

    }
}
