/*
 * Lets the user edit a SubVersionExport action through three path editors with combo buttons,
 * under labels for repository location, an optional repository revision and export location.
 * UpdateUIFromSettings and UpdateSettingsFromUI move the three values between the editors and the
 * action through CommonHelpers.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
namespace WelleNor.ActionSettingsUI2 {
    internal sealed class SubversionExportPanel : ActionSettingsControl {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private PathPopupEditor repositoryLocationEdit;
        private PathPopupEditor exportTargetPathEdit;
        private PathPopupEditor exportLocationEdit;
        public SubversionExportPanel() {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each editor's Settings enters BeginInit before its properties are set and leaves with
        /// EndInit only after the panel is sized, and layout stays suspended until the end.
        /// </summary>
        private void InitializeComponent() {
            connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            labelDirectory = new DevExpress.XtraEditors.LabelControl();
            connectionLabel = new DevExpress.XtraEditors.LabelControl();
            repositoryLocationEdit = new PathPopupEditor();
            exportTargetPathEdit = new PathPopupEditor();
            exportLocationEdit = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLocationEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportTargetPathEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportLocationEdit.Settings)).BeginInit();
            this.SuspendLayout();
            //
            // connectionSelectorLabel
            //
            this.connectionSelectorLabel.Location = new System.Drawing.Point(14, 106);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = "label14";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(83, 13);
            this.connectionSelectorLabel.TabIndex = 4;
            this.connectionSelectorLabel.Text = "Export location:";
            //
            // labelDirectory
            //
            this.labelDirectory.Location = new System.Drawing.Point(14, 62);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "label13";
            this.labelDirectory.Size = new System.Drawing.Size(133, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "Repository revision (optional):";
            //
            // connectionLabel
            //
            this.connectionLabel.Location = new System.Drawing.Point(14, 15);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "label11";
            this.connectionLabel.Size = new System.Drawing.Size(99, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Repository location:";
            //
            // repositoryLocationEdit
            //
            this.repositoryLocationEdit.TabStop = true;
            this.repositoryLocationEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.repositoryLocationEdit.Location = new System.Drawing.Point(14, 32);
            this.repositoryLocationEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.repositoryLocationEdit.Name = "repositoryLocationEdit";
            this.repositoryLocationEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryLocationEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.repositoryLocationEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryLocationEdit.Size = new System.Drawing.Size(570, 20);
            this.repositoryLocationEdit.TabIndex = 1;
            //
            // exportTargetPathEdit
            //
            this.exportTargetPathEdit.TabStop = true;
            this.exportTargetPathEdit.Location = new System.Drawing.Point(163, 59);
            this.exportTargetPathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.exportTargetPathEdit.Name = "exportTargetPathEdit";
            this.exportTargetPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.exportTargetPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.exportTargetPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.exportTargetPathEdit.Size = new System.Drawing.Size(223, 20);
            this.exportTargetPathEdit.TabIndex = 3;
            //
            // exportLocationEdit
            //
            this.exportLocationEdit.TabStop = true;
            this.exportLocationEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.exportLocationEdit.Location = new System.Drawing.Point(14, 123);
            this.exportLocationEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.exportLocationEdit.Name = "exportLocationEdit";
            this.exportLocationEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.exportLocationEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.exportLocationEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.exportLocationEdit.Size = new System.Drawing.Size(570, 20);
            this.exportLocationEdit.TabIndex = 5;
            //
            // SubVersionExportUI
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.repositoryLocationEdit);
            this.Controls.Add(this.exportTargetPathEdit);
            this.Controls.Add(this.exportLocationEdit);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SubVersionExportUI";
            this.Size = new System.Drawing.Size(599, 185);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLocationEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportTargetPathEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportLocationEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public override string GetName() {
            return "SubVersion export";
        }
        public override void UpdateUIFromSettings() {
            // ActionSettings must be a SubVersionExport, or the as-cast gives null and the next
            // line throws.
            WelleNor.Actions.SubVersionExport action = this.ActionSettings as WelleNor.Actions.SubVersionExport;
            CommonHelpers.SetValue(this.exportLocationEdit, action.ExportLocation);
            CommonHelpers.SetValue(this.exportTargetPathEdit, action.ExportTargetPath);
            CommonHelpers.SetValue(this.repositoryLocationEdit, action.RepositoryLocation);
        }
        public override void UpdateSettingsFromUI() {
            WelleNor.Actions.SubVersionExport action = this.ActionSettings as WelleNor.Actions.SubVersionExport;
            // All three action values are overwritten from the editors, whatever they held before.
            action.ExportLocation = CommonHelpers.GetValue(this.exportLocationEdit);
            action.ExportTargetPath = CommonHelpers.GetValue(this.exportTargetPathEdit);
            action.RepositoryLocation = CommonHelpers.GetValue(this.repositoryLocationEdit);
        }
    }
}
