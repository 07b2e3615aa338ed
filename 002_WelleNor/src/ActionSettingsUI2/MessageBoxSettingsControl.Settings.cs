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
            // If ActionSettings is not a ShowMessageBox, action is null and the next line throws a
            // NullReferenceException.
            ShowMessageBox action = ActionSettings as ShowMessageBox;

            action.messageButtons = cboButtons.GetValue<MessageBoxButtons>();
            action.messageIcon = cboIcon.GetValue<MessageBoxIcon>();
            action.messageDefaultButton = cboDefaultButton.GetValue<MessageBoxDefaultButton>();
            // No selection stores 0, meaning no options. Otherwise the selected enum name is
            // parsed back, so the items must stay enum names.
            action.messageOptions = (MessageBoxOptions)(Options.SelectedItem == null ? 0 : Enum.Parse(typeof(MessageBoxOptions), Options.SelectedItem as string));
            action.messageText = txtPrompt.Text;
            action.messageCaption = txtTitle.Text;
            action.WaitBeforeDisplaying = CommonHelpers.GetValue(checkEdit_BlockAction);
            action.customWaitOrDelayValue = CommonHelpers.GetValue((TextEdit)txtClickResult);
        }

        /// <summary>
        /// Load ShowMessageBox action settings into the UI fields
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            ShowMessageBox action = ActionSettings as ShowMessageBox;

            txtPrompt.Text = action.messageText;
            txtTitle.Text = action.messageCaption;
            cboButtons.SetValue<MessageBoxButtons>(action.messageButtons);
            cboIcon.SetValue<MessageBoxIcon>(action.messageIcon);
            cboDefaultButton.SetValue<MessageBoxDefaultButton>(action.messageDefaultButton);
            // These names are the only strings that line 305 can parse back into
            // MessageBoxOptions.
            Options.Properties.Items.AddRange(Enum.GetNames(typeof(MessageBoxOptions)));
            Options.SelectedItem = action.messageOptions.ToString();
            CommonHelpers.SetValue(checkEdit_BlockAction, action.WaitBeforeDisplaying);
            // Convert.ToString turns a null delay into an empty string, so the editor never
            // gets null.
            CommonHelpers.SetValue((TextEdit)txtClickResult, Convert.ToString(action.customWaitOrDelayValue));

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
