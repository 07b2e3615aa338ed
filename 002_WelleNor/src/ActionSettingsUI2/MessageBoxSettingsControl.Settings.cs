using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class MessageBoxSettingsControl : ActionSettingsControl
    {
        public MessageBoxSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save UI fields into ShowMessageBox action settings
        /// </summary>
        public override void UpdateSettingsFromUI()
        {
            // If ActionSettings is not a ShowMessageBox, p is null and the next line throws a
            // NullReferenceException.
            ShowMessageBox p = ActionSettings as ShowMessageBox;

            p.messageButtons = cboButtons.GetValue<MessageBoxButtons>();
            p.messageIcon = cboIcon.GetValue<MessageBoxIcon>();
            p.messageDefaultButton = cboDefaultButton.GetValue<MessageBoxDefaultButton>();
            // No selection stores 0, meaning no options. Otherwise the selected enum name is
            // parsed back, so the items must stay enum names.
            p.messageOptions = (MessageBoxOptions)(Options.SelectedItem == null ? 0 : Enum.Parse(typeof(MessageBoxOptions), Options.SelectedItem as string));
            p.messageText = txtPrompt.Text;
            p.messageCaption = txtTitle.Text;
            p.WaitBeforeDisplaying = CommonHelpers.GetValue(checkEdit_BlockAction);
            p.customWaitOrDelayValue = CommonHelpers.GetValue((TextEdit)txtClickResult);
        }

        /// <summary>
        /// Load ShowMessageBox action settings into the UI fields
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            ShowMessageBox p = ActionSettings as ShowMessageBox;

            txtPrompt.Text = p.messageText;
            txtTitle.Text = p.messageCaption;
            cboButtons.SetValue<MessageBoxButtons>(p.messageButtons);
            cboIcon.SetValue<MessageBoxIcon>(p.messageIcon);
            cboDefaultButton.SetValue<MessageBoxDefaultButton>(p.messageDefaultButton);
            // These names are the only strings that line 305 can parse back into
            // MessageBoxOptions.
            Options.Properties.Items.AddRange(Enum.GetNames(typeof(MessageBoxOptions)));
            Options.SelectedItem = p.messageOptions.ToString();
            CommonHelpers.SetValue(checkEdit_BlockAction, p.WaitBeforeDisplaying);
            // Convert.ToString turns a null delay into an empty string, so the editor never
            // gets null.
            CommonHelpers.SetValue((TextEdit)txtClickResult, Convert.ToString(p.customWaitOrDelayValue));

            // CheckedChanged fires only when the value actually changes, so this direct call keeps
            // txtClickResult in step with the loaded setting.
            checkEdit_BlockAction_CheckedChanged(null, null);
        }

        private void checkEdit_BlockAction_CheckedChanged(object sender, EventArgs e)
        {
            txtClickResult.Enabled = checkEdit_BlockAction.Checked;
        }
    }
}
