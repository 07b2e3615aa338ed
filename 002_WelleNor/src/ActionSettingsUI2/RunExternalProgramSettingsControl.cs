/*
 * Edits the settings of a RunExternalProgramAction through DevExpress editors.
 * UpdateUIFromSettings copies each action property into an editor, UpdateSettingsFromUI copies
 * them back, and controlsEnabled recomputes which editors can be used. The externalProgram flag
 * given to the constructor decides whether the executable path and argument editors are active and
 * written back. The fail, wait and hide-console check boxes call controlsEnabled whenever they
 * change, so enabling follows user input as well as loaded settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using WelleNor.ActionSettingsUI;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2.Properties;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class RunExternalProgramSettingsControl : ActionSettingsControl
    {
        /// <summary>
        /// The flag is read later by the update methods and controlsEnabled; when false, the path
        /// and argument editors are disabled and their text is never written to the action.
        /// </summary>
        public RunExternalProgramSettingsControl(bool externalProgram)
        {
            this.externalProgram = externalProgram;

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components starts as null and InitializeComponent never assigns it, so here only the
            // base disposal runs.
            if (disposing) if (components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private PathPopupEditor programPathTextBoxEdit;
        private PathPopupEditor optionsTextBoxEdit;
        private PathPopupEditor inputAssemblyTextBoxEdit;
        private DevExpress.XtraEditors.CheckEdit failCheckEdit;
        private DevExpress.XtraEditors.CheckEdit reloadFileCheckEdit;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private PathPopupEditor thresholdSpinEdit;
        private DevExpress.XtraEditors.CheckEdit waitCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private EnumComboBox processPriorityComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private PathPopupEditor inputFilesTextBoxEdit;
        private DevExpress.XtraEditors.CheckEdit hideConsoleCheckEdit;
        private bool externalProgram;

        /// <summary>
        /// Creates and places the labels and editors, and hooks three CheckedChanged handlers to
        /// controlsEnabled; the BeginInit/EndInit and SuspendLayout/ResumeLayout pairs hold back
        /// updates until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunExternalProgramSettingsControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.inputFilesTextBoxEdit = new PathPopupEditor();
            this.inputAssemblyTextBoxEdit = new PathPopupEditor();
            this.optionsTextBoxEdit = new PathPopupEditor();
            this.thresholdSpinEdit = new PathPopupEditor();
            this.waitCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.reloadFileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.failCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.hideConsoleCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.processPriorityComboBoxEdit = new EnumComboBox();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.programPathTextBoxEdit = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.inputFilesTextBoxEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputAssemblyTextBoxEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsTextBoxEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thresholdSpinEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reloadFileCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.failCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hideConsoleCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processPriorityComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.programPathTextBoxEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(315, 267);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Timeout (s):";
            // 
            // inputFilesTextBoxEdit
            // 
            this.inputFilesTextBoxEdit.IsRequired = true;
            this.inputFilesTextBoxEdit.Location = new System.Drawing.Point(126, 264);
            this.inputFilesTextBoxEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.inputFilesTextBoxEdit.Name = "inputFilesTextBoxEdit";
            this.inputFilesTextBoxEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputFilesTextBoxEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.inputFilesTextBoxEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.inputFilesTextBoxEdit.Size = new System.Drawing.Size(183, 20);
            this.inputFilesTextBoxEdit.TabIndex = 14;
            // 
            // inputAssemblyTextBoxEdit
            // 
            this.inputAssemblyTextBoxEdit.IsRequired = true;
            this.inputAssemblyTextBoxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.inputAssemblyTextBoxEdit.Location = new System.Drawing.Point(14, 108);
            this.inputAssemblyTextBoxEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.inputAssemblyTextBoxEdit.Name = "inputAssemblyTextBoxEdit";
            this.inputAssemblyTextBoxEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputAssemblyTextBoxEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.inputAssemblyTextBoxEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.inputAssemblyTextBoxEdit.Size = new System.Drawing.Size(539, 20);
            this.inputAssemblyTextBoxEdit.TabIndex = 5;
            // 
            // optionsTextBoxEdit
            // 
            this.optionsTextBoxEdit.IsRequired = true;
            this.optionsTextBoxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.optionsTextBoxEdit.Location = new System.Drawing.Point(14, 67);
            this.optionsTextBoxEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.optionsTextBoxEdit.Name = "optionsTextBoxEdit";
            this.optionsTextBoxEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.optionsTextBoxEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.optionsTextBoxEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.optionsTextBoxEdit.Size = new System.Drawing.Size(539, 20);
            this.optionsTextBoxEdit.TabIndex = 3;
            // 
            // thresholdSpinEdit
            // 
            this.thresholdSpinEdit.IsRequired = true;
            this.thresholdSpinEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.thresholdSpinEdit.Location = new System.Drawing.Point(158, 203);
            this.thresholdSpinEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.thresholdSpinEdit.Name = "thresholdSpinEdit";
            this.thresholdSpinEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.thresholdSpinEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.thresholdSpinEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.thresholdSpinEdit.Size = new System.Drawing.Size(395, 20);
            this.thresholdSpinEdit.TabIndex = 10;
            // 
            // waitCheckEdit
            // 
            this.waitCheckEdit.Location = new System.Drawing.Point(32, 184);
            this.waitCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.waitCheckEdit.Name = "waitCheckEdit";
            this.waitCheckEdit.Properties.Caption = "Wait until process end";
            this.waitCheckEdit.Size = new System.Drawing.Size(183, 19);
            this.waitCheckEdit.TabIndex = 8;
            this.waitCheckEdit.CheckedChanged += new System.EventHandler(this.waitCheckEdit_CheckedChanged);
            // 
            // reloadFileCheckEdit
            // 
            this.reloadFileCheckEdit.Location = new System.Drawing.Point(32, 162);
            this.reloadFileCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.reloadFileCheckEdit.Name = "reloadFileCheckEdit";
            this.reloadFileCheckEdit.Properties.Caption = "Reload file in memory";
            this.reloadFileCheckEdit.Size = new System.Drawing.Size(183, 19);
            this.reloadFileCheckEdit.TabIndex = 7;
            // 
            // failCheckEdit
            // 
            this.failCheckEdit.Location = new System.Drawing.Point(14, 140);
            this.failCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.failCheckEdit.Name = "failCheckEdit";
            this.failCheckEdit.Properties.Caption = "Fail if exit code different than:";
            this.failCheckEdit.Size = new System.Drawing.Size(192, 19);
            this.failCheckEdit.TabIndex = 6;
            this.failCheckEdit.CheckedChanged += new System.EventHandler(this.failCheckEdit_CheckedChanged);
            // 
            // hideConsoleCheckEdit
            // 
            this.hideConsoleCheckEdit.Location = new System.Drawing.Point(14, 265);
            this.hideConsoleCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hideConsoleCheckEdit.Name = "hideConsoleCheckEdit";
            this.hideConsoleCheckEdit.Properties.Caption = "Hide console";
            this.hideConsoleCheckEdit.Size = new System.Drawing.Size(107, 19);
            this.hideConsoleCheckEdit.TabIndex = 13;
            this.hideConsoleCheckEdit.CheckedChanged += new System.EventHandler(this.hideConsoleCheckEdit_CheckedChanged);
            // 
            // processPriorityComboBoxEdit
            // 
            this.processPriorityComboBoxEdit.Location = new System.Drawing.Point(71, 236);
            this.processPriorityComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.processPriorityComboBoxEdit.Name = "processPriorityComboBoxEdit";
            this.processPriorityComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.processPriorityComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.processPriorityComboBoxEdit.Size = new System.Drawing.Size(143, 20);
            this.processPriorityComboBoxEdit.TabIndex = 12;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(14, 9);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl6";
            this.connectionLabel.Size = new System.Drawing.Size(44, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = ".NET path:";
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(14, 90);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelControl5";
            this.labelDirectory.Size = new System.Drawing.Size(90, 13);
            this.labelDirectory.TabIndex = 4;
            this.labelDirectory.Text = "Process), priority:";
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(14, 50);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelControl4";
            this.labelNameHint.Size = new System.Drawing.Size(128, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = ".NET assembly (*.dll):";
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(55, 206);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = "labelControl3";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(96, 13);
            this.connectionSelectorLabel.TabIndex = 9;
            this.connectionSelectorLabel.Text = "Conflict resolution:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 238);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Input:";
            // 
            // programPathTextBoxEdit
            // 
            this.programPathTextBoxEdit.IsRequired = true;
            this.programPathTextBoxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.programPathTextBoxEdit.Location = new System.Drawing.Point(14, 27);
            this.programPathTextBoxEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.programPathTextBoxEdit.Name = "programPathTextBoxEdit";
            this.programPathTextBoxEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("programPathTextBoxEdit.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "BrowseAssembly", null, true)});
            this.programPathTextBoxEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.DotNetAssemblies);
            this.programPathTextBoxEdit.Settings.CheckFileExists = true;
            this.programPathTextBoxEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.programPathTextBoxEdit.Size = new System.Drawing.Size(539, 20);
            this.programPathTextBoxEdit.TabIndex = 1;
            // 
            // RunExternalProgramSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.inputFilesTextBoxEdit);
            this.Controls.Add(this.hideConsoleCheckEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.processPriorityComboBoxEdit);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.waitCheckEdit);
            this.Controls.Add(this.reloadFileCheckEdit);
            this.Controls.Add(this.failCheckEdit);
            this.Controls.Add(this.inputAssemblyTextBoxEdit);
            this.Controls.Add(this.optionsTextBoxEdit);
            this.Controls.Add(this.programPathTextBoxEdit);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.thresholdSpinEdit);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "RunExternalProgramSettingsUI";
            this.Size = new System.Drawing.Size(567, 302);
            ((System.ComponentModel.ISupportInitialize)(this.inputFilesTextBoxEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputAssemblyTextBoxEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsTextBoxEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thresholdSpinEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reloadFileCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.failCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hideConsoleCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processPriorityComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.programPathTextBoxEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Editor names do not match the properties they feed: for example, the working directory
        /// comes from inputAssemblyTextBoxEdit and the timeout from inputFilesTextBoxEdit.
        /// </summary>
        public override void UpdateSettingsFromUI()
        {
            RunExternalProgramAction act = ActionSettings as RunExternalProgramAction;

            // When false, ExePath and CmdLineArgs keep their stored values, so the "not available"
            // placeholder from UpdateUIFromSettings is never saved.
            if (externalProgram)
            {
                act.ExePath = programPathTextBoxEdit.Text;
                act.CmdLineArgs = optionsTextBoxEdit.Text;
            }

            act.WorkDirectory = inputAssemblyTextBoxEdit.Text;
            act.LogOutputEnabled = reloadFileCheckEdit.Checked;
            act.WaitForExitEnabled = failCheckEdit.Checked;
            act.SuccessCodeList = thresholdSpinEdit.Text;
            act.IgnoreExitFlag = CommonHelpers.GetValue(waitCheckEdit);
            act.PriorityValue = processPriorityComboBoxEdit.GetValue<ProcessPriorityClass>();
            act.Timeout = CommonHelpers.GetValue(inputFilesTextBoxEdit);
            act.NoWindowFlag = CommonHelpers.GetValue(hideConsoleCheckEdit);
        }

        public override void UpdateUIFromSettings()
        {
            RunExternalProgramAction act = ActionSettings as RunExternalProgramAction;

            if(externalProgram)
            {
                programPathTextBoxEdit.Text = act.ExePath;
                optionsTextBoxEdit.Text = act.CmdLineArgs;
            }
            else
            {
                programPathTextBoxEdit.Text = optionsTextBoxEdit.Text = "not available";
            }

            inputAssemblyTextBoxEdit.Text = act.WorkDirectory;
            reloadFileCheckEdit.Checked = act.LogOutputEnabled;
            failCheckEdit.Checked = act.WaitForExitEnabled;
            thresholdSpinEdit.Text = act.SuccessCodeList;
            CommonHelpers.SetValue(waitCheckEdit, act.IgnoreExitFlag);
            processPriorityComboBoxEdit.SetValue<ProcessPriorityClass>(act.PriorityValue,
                new ProcessPriorityClass[] { ProcessPriorityClass.RealTime, ProcessPriorityClass.High });
            // The timeout is passed through Convert.ToInt32 before it goes into the editor.
            CommonHelpers.SetValue(inputFilesTextBoxEdit, Convert.ToInt32(act.Timeout));
            CommonHelpers.SetValue(hideConsoleCheckEdit, act.NoWindowFlag);

            // Runs last because the enabling rules read the check states set just above.
            controlsEnabled();
        }

        /// <summary>
        /// Enabling rules: reload and wait depend on fail being checked, threshold on wait being
        /// unchecked, and the timeout editor on hide-console being checked.
        /// </summary>
        private void controlsEnabled()
        {
            programPathTextBoxEdit.Enabled = optionsTextBoxEdit.Enabled = externalProgram;
            reloadFileCheckEdit.Enabled = waitCheckEdit.Enabled = failCheckEdit.Checked && failCheckEdit.Enabled;
            // Reads waitCheckEdit.Enabled from the line above, so the order matters. For example,
            // with failCheckEdit unchecked, waitCheckEdit is disabled, so thresholdSpinEdit is
            // disabled even when waitCheckEdit is unchecked.
            thresholdSpinEdit.Enabled = !waitCheckEdit.Checked && waitCheckEdit.Enabled;
            inputFilesTextBoxEdit.Enabled = hideConsoleCheckEdit.Checked;
        }

        private void failCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            controlsEnabled();
        }

        private void waitCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            controlsEnabled();
        }

        /// <summary>
        /// GetType().Equals tests for the exact type, so subclasses also get the localized plugin
        /// name; only an exact RunExternalProgram falls through to the base name.
        /// </summary>
        public override string GetName()
        {
            if (!ActionSettings.GetType().Equals(typeof(RunExternalProgram)))
                return Localized.runExternalProgramPluginName;

            return base.GetName();
        }

        /// <summary>
        /// Uses the same exact-type test as GetName to choose the plugin image.
        /// </summary>
        public override Image GetImage()
        {
            if (!ActionSettings.GetType().Equals(typeof(RunExternalProgram)))
                return Resources.runExternalProgramPluginImage;

            return base.GetImage();
        }

        private void hideConsoleCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            controlsEnabled();
        }
    }
}
