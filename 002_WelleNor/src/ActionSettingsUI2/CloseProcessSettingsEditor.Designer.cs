#pragma warning disable 822
namespace WelleNor.ActionSettingsUI2
#pragma warning restore 822
{
    internal sealed class CloseProcessSettingsEditor : ActionSettingsControl
    {
        private System.ComponentModel.IContainer components;
        private PathPopupEditor textboxPlaylistFilter;
        private DevExpress.XtraEditors.CheckEdit radioByPID;
        private DevExpress.XtraEditors.CheckEdit radioByProcessName;
        private DevExpress.XtraEditors.CheckEdit radioByFilename;
        private DevExpress.XtraEditors.LabelControl labelPlaylistExamples;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.CheckEdit checkAll;
        private PathPopupEditor textboxProcessProcess;

        public CloseProcessSettingsEditor()
        {
            this.InitializeComponent();
        }

        public override void UpdateSettingsFromUI()
        {
            var act = this.ActionSettings as WelleNor.Actions.CloseProcess;

            if (this.radioByPID.Checked)
            {
                act.FindMode = WelleNor.Actions.ProcessFindMode.ByID;
            }
            else if (this.radioByProcessName.Checked)
            {
                act.FindMode = WelleNor.Actions.ProcessFindMode.ByName;
            }
            else if (this.radioByFilename.Checked)
            {
                act.FindMode = WelleNor.Actions.ProcessFindMode.ByFileName;
            }

            act.ProcessIdentifier = this.textboxPlaylistFilter.Text;
            act.Wait = this.checkAll.Checked;
            act.WaitTime = CommonHelpers.GetValue(this.textboxProcessProcess);
        }

        public override void UpdateUIFromSettings()
        {
            var action = this.ActionSettings as WelleNor.Actions.CloseProcess;

            if (action.FindMode == Actions.ProcessFindMode.ByID)
            {
                this.radioByPID.Checked = true;
            }
            else if (action.FindMode == Actions.ProcessFindMode.ByName)
            {
                this.radioByProcessName.Checked = true;
            }
            else if (action.FindMode == Actions.ProcessFindMode.ByFileName)
            {
                this.radioByFilename.Checked = true;
            }

            this.textboxPlaylistFilter.Text = action.ProcessIdentifier;
            this.checkAll.Checked = action.Wait;
            CommonHelpers.SetValue(this.textboxProcessProcess, action.WaitTime);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelPlaylistExamples = new DevExpress.XtraEditors.LabelControl();
            this.checkAll = new DevExpress.XtraEditors.CheckEdit();
            this.textboxProcessProcess = new PathPopupEditor();
            this.textboxPlaylistFilter = new PathPopupEditor();
            this.radioByProcessName = new DevExpress.XtraEditors.CheckEdit();
            this.radioByPID = new DevExpress.XtraEditors.CheckEdit();
            this.radioByFilename = new DevExpress.XtraEditors.CheckEdit();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxProcessProcess.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxPlaylistFilter.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioByProcessName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioByPID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioByFilename.Properties)).BeginInit();
            this.SuspendLayout();
            //
            //labelPlaylistExamples
            //
            this.labelPlaylistExamples.Location = new System.Drawing.Point(397, 96);
            this.labelPlaylistExamples.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelPlaylistExamples.Name = "labelPlaylistExamples";
            this.labelPlaylistExamples.Size = new System.Drawing.Size(55, 13);
            this.labelPlaylistExamples.TabIndex = 17;
            this.labelPlaylistExamples.Text = "<a>Examples</a>";
            //
            //checkAll
            //
            this.checkAll.Location = new System.Drawing.Point(16, 93);
            this.checkAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkAll.Name = "checkAll";
            this.checkAll.Properties.Caption = "Enter as default response";
            this.checkAll.Size = new System.Drawing.Size(152, 19);
            this.checkAll.TabIndex = 15;
            //
            //textboxProcessProcess
            //
            this.textboxProcessProcess.AllowDrop = true;
            this.textboxProcessProcess.Location = new System.Drawing.Point(173, 93);
            this.textboxProcessProcess.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textboxProcessProcess.Name = "textboxProcessProcess";
            this.textboxProcessProcess.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            this.textboxProcessProcess.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textboxProcessProcess.Settings.Mask.EditMask = "[A-Za-z0-9/\\\\\\*:\\s]*";
            this.textboxProcessProcess.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textboxProcessProcess.Size = new System.Drawing.Size(219, 20);
            this.textboxProcessProcess.TabIndex = 16;
            //
            //textboxPlaylistFilter
            //
            this.textboxPlaylistFilter.AllowDrop = true;
            this.textboxPlaylistFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textboxPlaylistFilter.Location = new System.Drawing.Point(16, 60);
            this.textboxPlaylistFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textboxPlaylistFilter.Name = "textboxPlaylistFilter";
            this.textboxPlaylistFilter.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            this.textboxPlaylistFilter.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textboxPlaylistFilter.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textboxPlaylistFilter.Size = new System.Drawing.Size(561, 20);
            this.textboxPlaylistFilter.TabIndex = 4;
            //
            //radioByProcessName
            //
            this.radioByProcessName.Location = new System.Drawing.Point(117, 14);
            this.radioByProcessName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioByProcessName.Name = "radioByProcessName";
            this.radioByProcessName.Properties.Caption = "By process name";
            this.radioByProcessName.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            this.radioByProcessName.Properties.RadioGroupIndex = 0;
            this.radioByProcessName.Size = new System.Drawing.Size(95, 19);
            this.radioByProcessName.TabIndex = 1;
            this.radioByProcessName.TabStop = false;
            //
            //radioByPID
            //
            this.radioByPID.Location = new System.Drawing.Point(16, 14);
            this.radioByPID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioByPID.Name = "radioByPID";
            this.radioByPID.Properties.Caption = "By PID (Process ID)";
            this.radioByPID.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            this.radioByPID.Properties.RadioGroupIndex = 0;
            this.radioByPID.Size = new System.Drawing.Size(95, 19);
            this.radioByPID.TabIndex = 0;
            this.radioByPID.TabStop = false;
            //
            //radioByFilename
            //
            this.radioByFilename.Location = new System.Drawing.Point(231, 14);
            this.radioByFilename.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioByFilename.Name = "radioByFilename";
            this.radioByFilename.Properties.Caption = "By filename";
            this.radioByFilename.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            this.radioByFilename.Properties.RadioGroupIndex = 0;
            this.radioByFilename.Size = new System.Drawing.Size(142, 19);
            this.radioByFilename.TabIndex = 2;
            this.radioByFilename.TabStop = false;
            //
            //connectionLabel
            //
            this.connectionLabel.Location = new System.Drawing.Point(16, 42);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "label108";
            this.connectionLabel.Size = new System.Drawing.Size(145, 13);
            this.connectionLabel.TabIndex = 3;
            this.connectionLabel.Text = "3rd Line - Filename of process:";
            //
            //CloseProcessSettingsEditor
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelPlaylistExamples);
            this.Controls.Add(this.checkAll);
            this.Controls.Add(this.textboxProcessProcess);
            this.Controls.Add(this.textboxPlaylistFilter);
            this.Controls.Add(this.radioByProcessName);
            this.Controls.Add(this.radioByPID);
            this.Controls.Add(this.radioByFilename);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "CloseProcessUI";
            this.Size = new System.Drawing.Size(592, 145);
            ((System.ComponentModel.ISupportInitialize)(this.checkAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxProcessProcess.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxPlaylistFilter.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioByProcessName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioByPID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioByFilename.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
