namespace WelleNor.ActionSettingsUI2
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Modal one-line text prompt with OK and Cancel buttons.
    /// </summary>
    internal sealed class InputDialog : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit valueEdit;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private bool allowEmpty;

        internal InputDialog()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (object.ReferenceEquals(this.components, null) == false)
                {
                    Holder43.Invoke(this.components);
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.valueEdit = new DevExpress.XtraEditors.TextEdit();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            BeginInitCaller.Invoke(TextEditPropertiesGetter.Invoke(this.valueEdit));
            LayoutSuspender.Call(this);
            AnchorSetter.Invoke(this.valueEdit, ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            LocationSetter.Invoke(this.valueEdit, new System.Drawing.Point(12, 12));
            ControlNameSetter.Invoke(this.valueEdit, StringTable.ReadString(125797));
            ControlSizeSetter.Invoke(this.valueEdit, new System.Drawing.Size(369, 20));
            TabIndexSetter.Invoke(this.valueEdit, 0);
            TextEditValueChangedBinder.Invoke(this.valueEdit, new System.EventHandler(this.OnValueChanged));
            AnchorSetter.Invoke(this.cancelButton, ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            SimpleButtonDialogResultSetter.Invoke(this.cancelButton, System.Windows.Forms.DialogResult.Cancel);
            LocationSetter.Invoke(this.cancelButton, new System.Drawing.Point(301, 38));
            ControlNameSetter.Invoke(this.cancelButton, StringTable.ReadString(138));
            ControlSizeSetter.Invoke(this.cancelButton, new System.Drawing.Size(81, 25));
            TabIndexSetter.Invoke(this.cancelButton, 2);
            ControlTextSetter.Invoke(this.cancelButton, StringTable.ReadString(157));
            AnchorSetter.Invoke(this.okButton, ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            SimpleButtonDialogResultSetter.Invoke(this.okButton, System.Windows.Forms.DialogResult.OK);
            LocationSetter.Invoke(this.okButton, new System.Drawing.Point(214, 38));
            ControlNameSetter.Invoke(this.okButton, StringTable.ReadString(122));
            ControlSizeSetter.Invoke(this.okButton, new System.Drawing.Size(81, 25));
            TabIndexSetter.Invoke(this.okButton, 1);
            ControlTextSetter.Invoke(this.okButton, StringTable.ReadString(133));
            AcceptButtonSetter.Call(this, this.okButton);
            AutoScaleDimensionsSetter.Call(this, new System.Drawing.SizeF(6F, 13F));
            AutoScaleModeSetter.Call(this, System.Windows.Forms.AutoScaleMode.Font);
            CancelButtonSetter.Call(this, this.cancelButton);
            ClientSizeSetter.Call(this, new System.Drawing.Size(393, 74));
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.okButton);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.cancelButton);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.valueEdit);
            BorderStyleSetter.Call(this, System.Windows.Forms.FormBorderStyle.FixedDialog);
            ControlNameSetter.Call(this, StringTable.ReadString(125814));
            ShowInTaskbarSetter.Call(this, false);
            StartPositionSetter.Call(this, System.Windows.Forms.FormStartPosition.CenterParent);
            ControlTextSetter.Invoke(this, StringTable.ReadString(125814));
            LoadBinder.Call(this, new System.EventHandler(this.OnDialogLoad));
            EndInitCaller.Invoke(TextEditPropertiesGetter.Invoke(this.valueEdit));
            ResumeLayoutCaller.Call(this, false);
        }

        internal static string ShowInput(string caption, string value)
        {
            return InputDialog.ShowInput(caption, value, false);
        }

        /// <summary>
        /// Returns the entered text, or null on cancel, on an empty value when empty is not
        /// allowed, or on any exception.
        /// </summary>
        internal static string ShowInput(string caption, string value, bool allowEmpty)
        {
            try
            {
                // Null input is treated as empty text so the length check below is valid.
                if (     value  == null)
                {
                    value = string.Empty;
                }
                InputDialog dialog = new InputDialog();
                ControlTextSetter.Invoke(dialog, caption);
                ControlTextSetter.Invoke(dialog.valueEdit, value);
                // OK starts enabled when there is prefilled text, or when empty input is allowed.
                ControlEnabledSetter.Invoke(dialog.okButton, (NumberFormats.Invoke(value) > 0) ? true : allowEmpty);
                dialog.allowEmpty = allowEmpty;
                if (DiscountTiers.Invoke(dialog) == System.Windows.Forms.DialogResult.OK)
                {
                    // Checked again after close because the enabled state of OK alone does not
                    // guarantee non-empty text.
                    if (dialog.allowEmpty == false && string.IsNullOrEmpty(ControlTextGetter.Invoke(dialog.valueEdit)))
                    {
                        return null;
                    }
                    return ControlTextGetter.Invoke(dialog.valueEdit);
                }
            }
            catch
            {
            }
            return null;
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            SimpleButton button = this.okButton;
            bool enabled;
            // With empty input disallowed, OK is enabled only while the text is at least one
            // character long.
            if (this.allowEmpty == false)
            {
                enabled = NumberFormats.Invoke(ControlTextGetter.Invoke(this.valueEdit)) > 0;
            }
            else
            {
                enabled = true;
            }
            ControlEnabledSetter.Invoke(button, enabled);
        }

        private void OnDialogLoad(object sender, EventArgs e)
        {
            FormIconSetter.Call(this, IconProvider.Call());
        }
    }
}
