/*
 * Shows a modal password dialog while a build runs and, when the user confirms, stores the entered
 * text in Password for later steps. Execute temporarily replaces the caption and message with
 * their variable-expanded forms so the dialog shows them, runs ShowDialog through the build's
 * Invoke, restores the text as typed, then applies cancel, empty-input and confirmation checks in
 * that order. The caption, message and two check flags are persisted to XML and copied by
 * CopyFrom; the password itself is neither saved nor copied.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    public sealed class PromptForPassword: Action
    {
        #region Properties
        internal string AdditionalText;
        /// <summary>
        /// Caption to use on prompt dialog
        /// </summary>
        public string Caption
        {
            get { return CaptionText; }
            set { CaptionText = value; }
        }


        internal string CaptionText = "Password:";

        /// <summary>
        /// Shown as the dialog's prompt text; saved under the "Prompt" attribute.
        /// </summary>
        internal string Message = "Enter password";

        /// <summary>
        /// Saved as "UsePasswordMask"; in Execute, when true, an empty password is treated as a
        /// cancellation.
        /// </summary>
        internal bool RequireWindow = true;
        /// <summary>
        /// Saved as "ConfirmPassword"; when true, Execute fails unless the password and
        /// confirmation boxes hold identical text.
        /// </summary>
        internal bool ValidateInput;

        private string password;
        /// <summary>
        /// Result of dialog
        /// </summary>
        public string Password
        {
            get { return password; }
            internal set { password = value; }
        }
        #endregion

        #region Constructors
        public PromptForPassword()
        {
            SetFlag(ActionFlags.ExecuteOnInvoke, true);
        }
        #endregion

        #region Overrides
        internal override string GetDisplayName()
        {
            return "microsoft-windows-netshell";
        }
        #endregion

        #region Overrides
        internal override string GetCategory()
        {
            return "System.IO.FileSystem";
        }
        #endregion

        #region Overrides
        internal override System.Drawing.Image GetIcon()
        {
            return Resources.PasswordIcon;
        }
        #endregion

        #region Overrides
        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);

            PromptForPassword source = action as PromptForPassword;
            // Only settings are copied; Password keeps whatever value this instance already had.
            CaptionText = source.CaptionText;
            Message = source.Message;
            ValidateInput = source.ValidateInput;
            RequireWindow = source.RequireWindow;
        }
        #endregion

        #region Overrides
        internal override void SaveToXml(XmlNode entry)
        {
            base.SaveToXml(entry);
            XmlAttribute captionAttribute;
            // Attribute names must match those read in LoadFromXml; renaming either side makes
            // saved files fall back to the field defaults.
            captionAttribute = CommonHelpers.SetAttribute(entry, CaptionText, "Caption");
            XmlAttribute promptAttribute;
            promptAttribute = CommonHelpers.SetAttribute(entry, Message, "Prompt");
            XmlAttribute maskAttribute;
            maskAttribute = CommonHelpers.SetAttribute(entry, RequireWindow, "UsePasswordMask");
            XmlAttribute confirmAttribute;
            confirmAttribute = CommonHelpers.SetAttribute(entry, ValidateInput, "ConfirmPassword");
        }
        #endregion

        #region Overrides
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            CaptionText = CommonHelpers.GetAttribute(node, CaptionText, "Caption");
            Message = CommonHelpers.GetAttribute(node, Message, "Prompt");
            RequireWindow = CommonHelpers.GetAttribute(node, RequireWindow, "UsePasswordMask");
            // Each attribute name matches the one written in SaveToXml; the current field value
            // goes in alongside it.
            ValidateInput = CommonHelpers.GetAttribute(node, ValidateInput, "ConfirmPassword");
        }
        #endregion

        #region Overrides
        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> settingsPages, ref int selectedPage)
        {
            base.AddSettingsPages(settingsPages, ref selectedPage);
            // Appended after the base pages that the call above adds.
            settingsPages.Add(new PasswordPromptPanel());
        }
        #endregion

        #region Overrides
        internal override bool Execute()
        {
            // The form reads its settings from this action, so the captions are expanded before it
            // is shown, and put back as typed once it closes.
            using (PasswordPromptForm passwordForm = new PasswordPromptForm(this))
            {
                //Prepare variables
                string caption = CaptionText, message = Message;
                // Expansion writes into the fields the form reads; the originals saved just above
                // are put back right after the dialog closes, before any early return.
                CaptionText = RunningBuild.ExpandVariables(CaptionText);
                Message = RunningBuild.ExpandVariables(Message);

                //Show dialog
                BuildManager bm = RunningBuild;
                // Starts as None so that, if the delegate never runs, the result counts as a
                // cancel below.
                DialogResult answer = DialogResult.None;
                // The lambda writes the dialog's result into the captured local answer.
                bm.Invoke((MethodInvoker)(() =>
                                    {
                                        answer = passwordForm.ShowDialog(ActionRegistry.Registrar);
                                    }), null);
                CaptionText = caption;
                Message = message;

                //Check user's response
                if (answer != DialogResult.OK)
                {
                    // Any result other than OK, including closing the dialog, ends the action
                    // without touching Password.
                    return Error("Operation cancelled by user");
                }
                if (RequireWindow == true)
                {
                    if (CommonHelpers.IsNullOrEmpty(passwordForm.passwordTextBox.Text))
                    {
                        return Error("Operation cancelled by user");
                    }
                }
                if (ValidateInput == true)
                {
                    // Plain ordinal comparison: e.g. "abc" against "abd" fails with the mismatch
                    // error and Password keeps its previous value.
                    if (passwordForm.passwordTextBox.Text != passwordForm.confirmTextBox.Text)
                    {
                        return Error("Password does not match confirmation");
                    }
                }

                //Return value
                Password = passwordForm.passwordTextBox.Text;
            }
            // Reached only after every enabled check passes and Password is set from the form,
            // which is read before the using block disposes it.
            return true;
        }
        #endregion
    }
}
