/*
 * Binds the settings of an InnoSetup action step to the editors of this panel.
 * UpdateUIFromSettings copies the script path, the Silent flag and the extra arguments into the
 * editors. UpdateSettingsFromUI writes them back through CommonHelpers. InitializeComponent builds
 * and lays out the controls, and it must run before either method.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    ///  Settings section for InnoSetup
    /// </summary>
    internal sealed class InnoSetupSettingsPanel2 : ActionSettingsControl
    {

        public InnoSetupSettingsPanel2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the stored step settings into the editors. ActionSettings must be a
        /// WelleNor.Actions.InnoSetup, because the result of the cast is used without a null
        /// check.
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.InnoSetup setup = ActionSettings as WelleNor.Actions.InnoSetup;
            CommonHelpers.SetValue(TextBox_IssFilePath, setup.ScriptPath);
            // The check box holds Silent and the second path editor holds ExtraArguments, whatever
            // their names and captions say.
            CommonHelpers.SetValue(CheckEdit_IssFileVariableOverrides, setup.Silent);
            CommonHelpers.SetValue(TextBox_IssFileVariableOverrides, setup.ExtraArguments);
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.InnoSetup setup = ActionSettings as WelleNor.Actions.InnoSetup;
            // This uses the same editor-to-property pairs as UpdateUIFromSettings, so a property
            // added here must be added there as well.
            setup.ScriptPath = CommonHelpers.GetValue(TextBox_IssFilePath);
            setup.Silent = CommonHelpers.GetValue(CheckEdit_IssFileVariableOverrides);
            setup.ExtraArguments = CommonHelpers.GetValue(TextBox_IssFileVariableOverrides);
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, while base.Dispose runs
            // on both paths.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InnoSetupSettingsPanel2));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.CheckEdit_IssFileVariableOverrides = new DevExpress.XtraEditors.CheckEdit();
            this.TextBox_IssFileVariableOverrides = new PathPopupEditor();
            this.TextBox_IssFilePath = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_IssFileVariableOverrides.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox_IssFileVariableOverrides.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox_IssFilePath.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(11, 65);
            this.labelNameHint.Name = "LabelControl_IssFileVariableOverrides";
            this.labelNameHint.Size = new System.Drawing.Size(97, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = "ISS File Overrides";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(11, 12);
            this.connectionLabel.Name = "LabelControl_IssFilePath";
            this.connectionLabel.Size = new System.Drawing.Size(113, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Compiler script (*.iss)";
            // 
            // CheckEdit_IssFileVariableOverrides
            // 
            this.CheckEdit_IssFileVariableOverrides.Location = new System.Drawing.Point(11, 120);
            this.CheckEdit_IssFileVariableOverrides.Name = "CheckEdit_IssFileVariableOverrides";
            this.CheckEdit_IssFileVariableOverrides.Properties.Caption = "Use script file variable overrides";
            this.CheckEdit_IssFileVariableOverrides.Size = new System.Drawing.Size(168, 19);
            this.CheckEdit_IssFileVariableOverrides.TabIndex = 4;
            // 
            // TextBox_IssFileVariableOverrides
            // 
            this.TextBox_IssFileVariableOverrides.AllowDrop = true;
            this.TextBox_IssFileVariableOverrides.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBox_IssFileVariableOverrides.Location = new System.Drawing.Point(11, 84);
            this.TextBox_IssFileVariableOverrides.Name = "TextBox_IssFileVariableOverrides";
            this.TextBox_IssFileVariableOverrides.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.TextBox_IssFileVariableOverrides.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.TextBox_IssFileVariableOverrides.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.TextBox_IssFileVariableOverrides.Size = new System.Drawing.Size(580, 20);
            this.TextBox_IssFileVariableOverrides.TabIndex = 3;
            // 
            // TextBox_IssFilePath
            // 
            this.TextBox_IssFilePath.AllowDrop = true;
            this.TextBox_IssFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBox_IssFilePath.Location = new System.Drawing.Point(11, 31);
            this.TextBox_IssFilePath.Name = "TextBox_IssFilePath";
            this.TextBox_IssFilePath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("TextBox_IssFilePath.Properties.Buttons5"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("TextBox_IssFilePath.Properties.Buttons6"), resources.GetString("TextBox_IssFilePath.Properties.Buttons7"), null, true)});
            this.TextBox_IssFilePath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.InnoSetupFiles);
            this.TextBox_IssFilePath.Settings.MultiSelect = true;
            this.TextBox_IssFilePath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.TextBox_IssFilePath.Size = new System.Drawing.Size(580, 20);
            this.TextBox_IssFilePath.TabIndex = 1;
            // 
            // InnoSetupSettingsPanel2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.CheckEdit_IssFileVariableOverrides);
            this.Controls.Add(this.TextBox_IssFileVariableOverrides);
            this.Controls.Add(this.TextBox_IssFilePath);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "InnoSetupSettingsUI";
            this.Size = new System.Drawing.Size(608, 406);
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit_IssFileVariableOverrides.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox_IssFileVariableOverrides.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox_IssFilePath.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private PathPopupEditor TextBox_IssFilePath;
        private DevExpress.XtraEditors.CheckEdit CheckEdit_IssFileVariableOverrides;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor TextBox_IssFileVariableOverrides;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
    }
}
