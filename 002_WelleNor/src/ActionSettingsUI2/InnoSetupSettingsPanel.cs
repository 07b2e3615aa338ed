/*
 * Panel for editing an Inno Setup action's defines list and output path. UpdateUIFromSettings
 * loads both values from base.ActionSettings into the editors, and UpdateSettingsFromUI writes
 * them back.
 */
using WelleNor.Actions;
using System.Collections.Generic;
namespace WelleNor.ActionSettingsUI2
{
    internal sealed class InnoSetupSettingsPanel : ActionSettingsControl
    {
        private System.ComponentModel.IContainer components;
        private ArgumentListEditor definesEditor;
        private DevExpress.XtraEditors.LabelControl outputFolderLabel;
        private PathPopupEditor outputPathEditor;
        private DevExpress.XtraEditors.LabelControl templateLabel;
        public InnoSetupSettingsPanel()
        {
            this.InitializeComponent();
        }
        public override string GetName()
        {
            return "Inno Setup Script";
        }
        public override void UpdateUIFromSettings()
        {
            // Expects ActionSettings to be an InnoSetup; otherwise the as-cast gives null and the
            // next line throws.
            WelleNor.Actions.InnoSetup InnoSetup = base.ActionSettings as WelleNor.Actions.InnoSetup;
            this.definesEditor.SetValue(InnoSetup.Defines, new string[]
			{
				"Defines",
				"WizardImageFile"
			});
            CommonHelpers.SetValue(this.outputPathEditor, InnoSetup.OutputPath);
        }
        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.InnoSetup InnoSetup = base.ActionSettings as WelleNor.Actions.InnoSetup;
            this.definesEditor.GetValue(InnoSetup.Defines);
            InnoSetup.OutputPath = CommonHelpers.GetValue(this.outputPathEditor);
        }
        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so the null check is what keeps disposal from
            // throwing.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The defines editor is anchored on all sides, so it grows with the panel, while the
        /// output label and path editor are anchored to the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.templateLabel = new DevExpress.XtraEditors.LabelControl();
            this.outputFolderLabel = new DevExpress.XtraEditors.LabelControl();
            this.outputPathEditor = new PathPopupEditor();
            this.definesEditor = new ArgumentListEditor();
            ((System.ComponentModel.ISupportInitialize)(this.outputPathEditor.Settings)).BeginInit();
            base.SuspendLayout();
            this.templateLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.templateLabel.Location = new System.Drawing.Point(12, 13);
            this.templateLabel.Name = "labelControl2";
            this.templateLabel.Size = new System.Drawing.Size(123, 13);
            this.templateLabel.TabIndex = 0;
            this.templateLabel.Text = "Iss File Template (*.iss)";
            this.outputFolderLabel.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
            this.outputFolderLabel.Location = new System.Drawing.Point(12, 232);
            this.outputFolderLabel.Name = "l_OutFolder_Ext";
            this.outputFolderLabel.Size = new System.Drawing.Size(189, 13);
            this.outputFolderLabel.TabIndex = 2;
            this.outputFolderLabel.Text = "Output Folder - ISCC.exe (Inno Setup Compiler)";
            this.outputPathEditor.TabStop = true;
            this.outputPathEditor.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.outputPathEditor.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
            this.outputPathEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.outputPathEditor.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.outputPathEditor.Location = new System.Drawing.Point(12, 251);
            this.outputPathEditor.Name = "ed_OutFolder";
            this.outputPathEditor.Size = new System.Drawing.Size(469, 20);
            this.outputPathEditor.TabIndex = 3;
            this.definesEditor.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.definesEditor.Location = new System.Drawing.Point(12, 31);
            this.definesEditor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.definesEditor.Name = "inputFileControl1";
            this.definesEditor.Size = new System.Drawing.Size(469, 192);
            this.definesEditor.TabIndex = 1;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.templateLabel);
            base.Controls.Add(this.outputFolderLabel);
            base.Controls.Add(this.outputPathEditor);
            base.Controls.Add(this.definesEditor);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "BuildAction_UI_Config_InnoSetup";
            base.Size = new System.Drawing.Size(497, 286);
            ((System.ComponentModel.ISupportInitialize)(this.outputPathEditor.Settings)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
