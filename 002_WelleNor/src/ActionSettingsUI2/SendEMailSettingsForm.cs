using System;
using System.Windows.Forms;
using System.Windows;
using System.Drawing;
using WelleNor.ActionSettingsUI;
using DevExpress.XtraEditors.Controls;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class SendEMailSettingsForm : ActionSettingsControl
    {
        public SendEMailSettingsForm()
        {
            InitializeComponent();
        }

        public override String GetName()
        {
            return "Send eMail";
        }

        public override Image GetImage()
        {
            return Properties.Resources.E_Mail;
        }

	    /// <summary>
	    /// Writes each editor back into the target's fields. This mirrors UpdateUIFromSettings, so
	    /// a field added to one method must be added to the other.
	    /// </summary>
	    public override void UpdateSettingsFromUI()
	    {
            // ActionSettings must be an Actions.SendEMail. With any other target, the "as"
            // cast yields null and the first field access throws.
            Actions.SendEMail action = ActionSettings as Actions.SendEMail;

            action.host = CommonHelpers.GetValue(txt_Host);
            action.port = CommonHelpers.GetValue(txt_Port);
            action.username = CommonHelpers.GetValue(txt_Login);
            action.password = CommonHelpers.GetValue(txt_Password);
            action.security = txt_SMTPSecurity.GetValue<Actions.SmtpSecurity>();

	    }

	    public override void UpdateUIFromSettings()
	    {
            Actions.SendEMail action = ActionSettings as Actions.SendEMail;

            CommonHelpers.SetValue(txt_Host, action.host);
            // Port goes through Convert.ToString so the editor is always handed text, whatever
            // action.port holds.
            CommonHelpers.SetValue(txt_Port, Convert.ToString(action.port));
            CommonHelpers.SetValue(txt_Login, action.username);
            CommonHelpers.SetValue(txt_Password, action.password);
            txt_SMTPSecurity.SetValue<Actions.SmtpSecurity>(action.security);
	    }
    }
}
