/*
 * Editor panel for a ReadTextFile action, with a path editor for the file name and a list-only
 * combo box for the encoding name. UpdateUIFromSettings loads four encoding names into the combo,
 * then shows the stored values; UpdateSettingsFromUI writes both values back.
 */
namespace WelleNor.ActionSettingsUI2 {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    internal sealed class ReadTextFileSettingsControl : ActionSettingsControl {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor textBoxVariableName;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;

        public ReadTextFileSettingsControl() {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI() {
            // ActionSettings must be a ReadTextFile; otherwise the as-cast yields null and the
            // next line throws.
            WelleNor.Actions.ReadTextFile settingsOfAction = ActionSettings as WelleNor.Actions.ReadTextFile;
            settingsOfAction.FileName = CommonHelpers.GetValue(textBoxVariableName);
            settingsOfAction.Encoding = CommonHelpers.GetValue(comboBoxEdit1);
        }

        public override void UpdateUIFromSettings() {
            WelleNor.Actions.ReadTextFile settingsOfAction = ActionSettings as WelleNor.Actions.ReadTextFile;
            CommonHelpers.SetValue(textBoxVariableName, settingsOfAction.FileName);
            DevExpress.XtraEditors.Controls.ComboBoxItemCollection items = comboBoxEdit1.Properties.Items;
            items.AddRange(new object[] {
                EncodingNameGetter.Invoke(FileActionKind.Create()),
                EncodingNameGetter.Invoke(AsciiEncodingGetter.Create()),
                EncodingNameGetter.Invoke(ShellActionKind.Create()),
                EncodingNameGetter.Invoke(Utf32EncodingGetter.Create())});
            CommonHelpers.SetValue(comboBoxEdit1, settingsOfAction.Encoding);
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // InitializeComponent never assigns components, so this check keeps disposal from
                // throwing.
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs defer applying properties and
        /// layout until all controls are set up. The combo's text editing is disabled, so an
        /// encoding can only be chosen from its list.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadTextFileSettingsControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.textBoxVariableName = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBoxVariableName.Settings)).BeginInit();
            this.SuspendLayout();
            comboBoxEdit1.Location = new System.Drawing.Point(80, 55);
            comboBoxEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            comboBoxEdit1.Name = StringTable.ReadString(44607);
            comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEdit1.Size = new System.Drawing.Size(117, 20);
            comboBoxEdit1.TabIndex = 3;
            connectionSelectorLabel.Location = new System.Drawing.Point(15, 58);
            connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            connectionSelectorLabel.Name = StringTable.ReadString(24688);
            connectionSelectorLabel.Size = new System.Drawing.Size(43, 13);
            connectionSelectorLabel.TabIndex = 2;
            connectionSelectorLabel.Text = StringTable.ReadString(27346);
            textBoxVariableName.AllowDrop = true;
            textBoxVariableName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textBoxVariableName.Location = new System.Drawing.Point(13, 28);
            textBoxVariableName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textBoxVariableName.Name = StringTable.ReadString(49932);
            textBoxVariableName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(49941)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", ((object)(StringTable.ReadString(4240))), null, true)});
            textBoxVariableName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            textBoxVariableName.Settings.AllowVariables = true;
            textBoxVariableName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            textBoxVariableName.Size = new System.Drawing.Size(453, 20);
            textBoxVariableName.TabIndex = 1;
            connectionLabel.Location = new System.Drawing.Point(13, 10);
            connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            connectionLabel.Name = StringTable.ReadString(24017);
            connectionLabel.Size = new System.Drawing.Size(20, 13);
            connectionLabel.TabIndex = 0;
            connectionLabel.Text = StringTable.ReadString(30581);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(comboBoxEdit1);
            this.Controls.Add(connectionSelectorLabel);
            this.Controls.Add(textBoxVariableName);
            this.Controls.Add(connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(102755);
            this.Size = new System.Drawing.Size(481, 99);
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBoxVariableName.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
