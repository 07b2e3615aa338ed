/*
 * Edits a ProcessExists action through the ActionSettings inherited from the base panel.
 * UpdateUIFromSettings copies the action's find mode into one of three radio-style check edits and
 * its identifier into the path editor, and UpdateSettingsFromUI copies them back. Each override
 * calls its base version first, so the shared settings are handled before the process-specific
 * ones.
 */
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using WelleNor.ActionSettingsUI;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class ProcessExistsPanel : ConditionSettingsControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor processNameTextEdit;
        private DevExpress.XtraEditors.CheckEdit processIDCheckEdit;
        private DevExpress.XtraEditors.CheckEdit processNameCheckEdit;
        private DevExpress.XtraEditors.CheckEdit fileNameCheckEdit;

		public ProcessExistsPanel()
        {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI()
        {
            base.UpdateSettingsFromUI();
            Actions.ProcessExists processExistsAction = this.ActionSettings as Actions.ProcessExists;

            // The order of these checks decides the mode. The three edits share RadioGroupIndex 0,
            // so normally only one is checked. If none is checked, FindMode keeps its previous
            // value.
            if (processIDCheckEdit.Checked)
                processExistsAction.FindMode = ProcessFindMode.ByID;
            else if (processNameCheckEdit.Checked)
                processExistsAction.FindMode = ProcessFindMode.ByName;
            else if (fileNameCheckEdit.Checked)
                processExistsAction.FindMode = ProcessFindMode.ByFileName;
            
            // The same text box holds an ID, a process name or a file name, and it is stored as
            // text whatever mode was chosen.
            processExistsAction.ProcessIdentifier = processNameTextEdit.Text;
        }

        public override void UpdateUIFromSettings()
        {
            base.UpdateUIFromSettings();
            Actions.ProcessExists processExistsAction = this.ActionSettings as Actions.ProcessExists;

            // A FindMode outside these three cases leaves every radio edit as it was.
            switch (processExistsAction.FindMode)
            {
                case ProcessFindMode.ByID:
                    processIDCheckEdit.Checked = true;
                    break;
                case ProcessFindMode.ByName:
                    processNameCheckEdit.Checked = true;
                    break;
                case ProcessFindMode.ByFileName:
                    fileNameCheckEdit.Checked = true;
                    break;
            }

            processNameTextEdit.Text = processExistsAction.ProcessIdentifier;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // The designer container is released only during managed disposal, while base disposal
            // runs in both cases.
            if( disposing )
            {
        if (components != null) 
        {
                components.Dispose();
            }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.processNameTextEdit = new PathPopupEditor();
            this.processIDCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.processNameCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.fileNameCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.processNameTextEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processIDCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processNameCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 91);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "processNameLabel";
            this.connectionLabel.Size = new System.Drawing.Size(145, 13);
            this.connectionLabel.TabIndex = 4;
            this.connectionLabel.Text = "Process Name or ID or File Name";
            // 
            // processNameTextEdit
            // 
            this.processNameTextEdit.AllowDrop = true;
            this.processNameTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.processNameTextEdit.Location = new System.Drawing.Point(15, 109);
            this.processNameTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.processNameTextEdit.Name = "processNameTextEdit";
            this.processNameTextEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.processNameTextEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.processNameTextEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.processNameTextEdit.Size = new System.Drawing.Size(466, 20);
            this.processNameTextEdit.TabIndex = 5;
            // 
            // processIDCheckEdit
            // 
            this.processIDCheckEdit.Location = new System.Drawing.Point(15, 63);
            this.processIDCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.processIDCheckEdit.Name = "processIDCheckEdit";
            this.processIDCheckEdit.Properties.Caption = "Process ID";
            this.processIDCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.processIDCheckEdit.Properties.RadioGroupIndex = 0;
            this.processIDCheckEdit.Size = new System.Drawing.Size(95, 19);
            this.processIDCheckEdit.TabIndex = 1;
            this.processIDCheckEdit.TabStop = false;
            // 
            // processNameCheckEdit
            // 
            this.processNameCheckEdit.Location = new System.Drawing.Point(113, 63);
            this.processNameCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.processNameCheckEdit.Name = "processNameCheckEdit";
            this.processNameCheckEdit.Properties.Caption = "Process Name";
            this.processNameCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.processNameCheckEdit.Properties.RadioGroupIndex = 0;
            this.processNameCheckEdit.Size = new System.Drawing.Size(95, 19);
            this.processNameCheckEdit.TabIndex = 2;
            this.processNameCheckEdit.TabStop = false;
            // 
            // fileNameCheckEdit
            // 
            this.fileNameCheckEdit.Location = new System.Drawing.Point(237, 63);
            this.fileNameCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fileNameCheckEdit.Name = "fileNameCheckEdit";
            this.fileNameCheckEdit.Properties.Caption = "File Name";
            this.fileNameCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.fileNameCheckEdit.Properties.RadioGroupIndex = 0;
            this.fileNameCheckEdit.Size = new System.Drawing.Size(142, 19);
            this.fileNameCheckEdit.TabIndex = 3;
            this.fileNameCheckEdit.TabStop = false;
            // 
            // ProcessExistsUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.processNameTextEdit);
            this.Controls.Add(this.processNameCheckEdit);
            this.Controls.Add(this.processIDCheckEdit);
            this.Controls.Add(this.fileNameCheckEdit);
            this.Controls.Add(this.connectionLabel);
            this.Name = "ProcessExistsUI";
            this.Size = new System.Drawing.Size(498, 165);
            this.Controls.SetChildIndex(this.connectionLabel, 0);
            this.Controls.SetChildIndex(this.fileNameCheckEdit, 0);
            this.Controls.SetChildIndex(this.processIDCheckEdit, 0);
            this.Controls.SetChildIndex(this.processNameCheckEdit, 0);
            this.Controls.SetChildIndex(this.processNameTextEdit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.processNameTextEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processIDCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processNameCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
