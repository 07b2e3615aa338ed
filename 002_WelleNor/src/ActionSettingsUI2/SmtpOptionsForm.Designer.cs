using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class SmtpOptionsForm : OptionsEditorControl
    {
        IContainer components;
        EnumComboBox combobox_securityProtocol;
        LabelControl connectionSelectorLabel;
        LabelControl labelNameHint;
        LabelControl label_ToOrCC;
        LabelControl labelDirectory;
        LabelControl connectionLabel;
        PathPopupEditor browseTextBox_BodyFilePath;
        PathPopupEditor browseTextBox_AttachmentsPath;
        PathPopupEditor browseTextBox_BccEmail;
        PathPopupEditor browseTextBox_ccEmail;
        LabelControl label_eMailMessage;
        
        public SmtpOptionsForm()
        {
            InitializeComponent();
        }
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

        void InitializeComponent()
        {
            combobox_securityProtocol = new EnumComboBox();
            connectionSelectorLabel = new LabelControl();
            labelNameHint = new LabelControl();
            label_ToOrCC = new LabelControl();
            labelDirectory = new LabelControl();
            connectionLabel = new LabelControl();
            browseTextBox_BodyFilePath = new PathPopupEditor();
            browseTextBox_AttachmentsPath = new PathPopupEditor();
            browseTextBox_BccEmail = new PathPopupEditor();
            browseTextBox_ccEmail = new PathPopupEditor();
            label_eMailMessage = new LabelControl();
            ((ISupportInitialize)(combobox_securityProtocol.Properties)).BeginInit();
            ((ISupportInitialize)(browseTextBox_BodyFilePath.Settings)).BeginInit();
            ((ISupportInitialize)(browseTextBox_AttachmentsPath.Settings)).BeginInit();
            ((ISupportInitialize)(browseTextBox_BccEmail.Settings)).BeginInit();
            ((ISupportInitialize)(browseTextBox_ccEmail.Settings)).BeginInit();
            SuspendLayout();
            // 
            // combobox_securityProtocol
            // 
            combobox_securityProtocol.Location = new System.Drawing.Point(91, 121);
            combobox_securityProtocol.Name = "combobox_securityProtocol";
            combobox_securityProtocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            combobox_securityProtocol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            combobox_securityProtocol.Size = new System.Drawing.Size(191, 20);
            combobox_securityProtocol.TabIndex = 19;
            // 
            // connectionSelectorLabel
            // 
            connectionSelectorLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            connectionSelectorLabel.Location = new System.Drawing.Point(415, 86);
            connectionSelectorLabel.Name = "label_toEmail";
            connectionSelectorLabel.Size = new System.Drawing.Size(50, 13);
            connectionSelectorLabel.TabIndex = 16;
            connectionSelectorLabel.Text = "BCC Email";
            // 
            // labelNameHint
            // 
            labelNameHint.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            labelNameHint.Location = new System.Drawing.Point(427, 45);
            labelNameHint.Name = "label_cc";
            labelNameHint.Size = new System.Drawing.Size(24, 13);
            labelNameHint.TabIndex = 12;
            labelNameHint.Text = "CC To";
            // 
            // label_ToOrCC
            // 
            label_ToOrCC.Location = new System.Drawing.Point(18, 124);
            label_ToOrCC.Name = "label_ToOrCC";
            label_ToOrCC.Size = new System.Drawing.Size(43, 13);
            label_ToOrCC.TabIndex = 18;
            label_ToOrCC.Text = "Security";
            // 
            // labelDirectory
            // 
            labelDirectory.Location = new System.Drawing.Point(18, 86);
            labelDirectory.Name = "label_bodyTextFilePath";
            labelDirectory.Size = new System.Drawing.Size(56, 13);
            labelDirectory.TabIndex = 14;
            labelDirectory.Text = "Attachments";
            // 
            // connectionLabel
            // 
            connectionLabel.Location = new System.Drawing.Point(18, 45);
            connectionLabel.Name = "label_Subject";
            connectionLabel.Size = new System.Drawing.Size(26, 13);
            connectionLabel.TabIndex = 10;
            connectionLabel.Text = "Email";
            // 
            // browseTextBox_BodyFilePath
            // 
            browseTextBox_BodyFilePath.AllowDrop = true;
            browseTextBox_BodyFilePath.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            browseTextBox_BodyFilePath.Location = new System.Drawing.Point(471, 83);
            browseTextBox_BodyFilePath.Name = "browseTextBox_BodyFilePath";
            browseTextBox_BodyFilePath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            browseTextBox_BodyFilePath.Settings.SetFileFilter(ActionSettingsUI.FileFilterType.AllFiles);
            browseTextBox_BodyFilePath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            browseTextBox_BodyFilePath.Size = new System.Drawing.Size(191, 20);
            browseTextBox_BodyFilePath.TabIndex = 17;
            // 
            // browseTextBox_AttachmentsPath
            // 
            browseTextBox_AttachmentsPath.AllowDrop = true;
            browseTextBox_AttachmentsPath.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            browseTextBox_AttachmentsPath.Location = new System.Drawing.Point(471, 42);
            browseTextBox_AttachmentsPath.Name = "browseTextBox_AttachmentsPath";
            browseTextBox_AttachmentsPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            browseTextBox_AttachmentsPath.Settings.SetFileFilter(ActionSettingsUI.FileFilterType.AllFiles);
            browseTextBox_AttachmentsPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            browseTextBox_AttachmentsPath.Size = new System.Drawing.Size(191, 20);
            browseTextBox_AttachmentsPath.TabIndex = 13;
            // 
            // browseTextBox_BccEmail
            // 
            browseTextBox_BccEmail.AllowDrop = true;
            browseTextBox_BccEmail.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            browseTextBox_BccEmail.Location = new System.Drawing.Point(91, 83);
            browseTextBox_BccEmail.Name = "browseTextBox_BccEmail";
            browseTextBox_BccEmail.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            browseTextBox_BccEmail.Settings.SetFileFilter(ActionSettingsUI.FileFilterType.AllFiles);
            browseTextBox_BccEmail.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            browseTextBox_BccEmail.Size = new System.Drawing.Size(314, 20);
            browseTextBox_BccEmail.TabIndex = 15;
            // 
            // browseTextBox_ccEmail
            // 
            browseTextBox_ccEmail.AllowDrop = true;
            browseTextBox_ccEmail.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            browseTextBox_ccEmail.Location = new System.Drawing.Point(91, 42);
            browseTextBox_ccEmail.Name = "browseTextBox_ccEmail";
            browseTextBox_ccEmail.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            browseTextBox_ccEmail.Settings.SetFileFilter(ActionSettingsUI.FileFilterType.AllFiles);
            browseTextBox_ccEmail.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            browseTextBox_ccEmail.Size = new System.Drawing.Size(314, 20);
            browseTextBox_ccEmail.TabIndex = 11;
            // 
            // label_eMailMessage
            // 
            label_eMailMessage.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold);
            label_eMailMessage.Location = new System.Drawing.Point(15, 8);
            label_eMailMessage.Name = "label_eMailMessage";
            label_eMailMessage.Size = new System.Drawing.Size(334, 13);
            label_eMailMessage.TabIndex = 20;
            label_eMailMessage.Text = "SMTP will be used to sends message. Please select SMTP account.";
            // 
            // SmtpOptionsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            Controls.Add(label_eMailMessage);
            Controls.Add(combobox_securityProtocol);
            Controls.Add(connectionSelectorLabel);
            Controls.Add(labelNameHint);
            Controls.Add(label_ToOrCC);
            Controls.Add(labelDirectory);
            Controls.Add(connectionLabel);
            Controls.Add(browseTextBox_BodyFilePath);
            Controls.Add(browseTextBox_AttachmentsPath);
            Controls.Add(browseTextBox_BccEmail);
            Controls.Add(browseTextBox_ccEmail);
            Name = "IBuildStep_EMail_Form";
            Size = new System.Drawing.Size(710, 168);
            ((ISupportInitialize)(combobox_securityProtocol.Properties)).EndInit();
            ((ISupportInitialize)(browseTextBox_BodyFilePath.Settings)).EndInit();
            ((ISupportInitialize)(browseTextBox_AttachmentsPath.Settings)).EndInit();
            ((ISupportInitialize)(browseTextBox_BccEmail.Settings)).EndInit();
            ((ISupportInitialize)(browseTextBox_ccEmail.Settings)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        public override void Refresh()
        {
            base.Refresh();
            SendEmailOptions sendEmailSettings = this.Options as SendEmailOptions;
            sendEmailSettings.ccEmail = CommonHelpers.GetValue(this.browseTextBox_ccEmail);
            sendEmailSettings.AttachmentsPath = CommonHelpers.GetValue(this.browseTextBox_AttachmentsPath);
            sendEmailSettings.BccEmail = CommonHelpers.GetValue(this.browseTextBox_BccEmail);
            sendEmailSettings.BodyFilePath = CommonHelpers.GetValue(this.browseTextBox_BodyFilePath);
            sendEmailSettings.SecurityProtocol = this.combobox_securityProtocol.GetValue<SmtpSecurity>();
        }
        public override void Reset()
        {
            base.Reset();

            SendEmailOptions sendEmailSettings = this.Options as SendEmailOptions;
            CommonHelpers.SetValue(this.browseTextBox_ccEmail, sendEmailSettings.ccEmail);
            CommonHelpers.SetValue(this.browseTextBox_AttachmentsPath, ObjectToStringCaller.Get(sendEmailSettings.AttachmentsPath));
            CommonHelpers.SetValue(this.browseTextBox_BccEmail, sendEmailSettings.BccEmail);
            CommonHelpers.SetValue(this.browseTextBox_BodyFilePath, sendEmailSettings.BodyFilePath);
            this.combobox_securityProtocol.SetValue<SmtpSecurity>(sendEmailSettings.SecurityProtocol);
        }
    }
}
