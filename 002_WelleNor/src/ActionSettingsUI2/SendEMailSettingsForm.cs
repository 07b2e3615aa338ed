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
            Actions.SendEMail a = ActionSettings as Actions.SendEMail;

            a.host = CommonHelpers.GetValue(txt_Host);
            a.port = CommonHelpers.GetValue(txt_Port);
            a.username = CommonHelpers.GetValue(txt_Login);
            a.password = CommonHelpers.GetValue(txt_Password);
            a.security = txt_SMTPSecurity.GetValue<Actions.SmtpSecurity>();

	    }

	    public override void UpdateUIFromSettings()
	    {
            Actions.SendEMail a = ActionSettings as Actions.SendEMail;

            CommonHelpers.SetValue(txt_Host, a.host);
            // Port goes through Convert.ToString so the editor is always handed text, whatever
            // a.port holds.
            CommonHelpers.SetValue(txt_Port, Convert.ToString(a.port));
            CommonHelpers.SetValue(txt_Login, a.username);
            CommonHelpers.SetValue(txt_Password, a.password);
            txt_SMTPSecurity.SetValue<Actions.SmtpSecurity>(a.security);
	    }
    }
}
