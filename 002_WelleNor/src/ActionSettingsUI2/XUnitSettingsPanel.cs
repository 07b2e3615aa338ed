/*
 * Gives an xUnit action a settings page with two file list editors, bound to the action's include
 * and exclude filter lists, plus a bold note that xUnit must be installed on the agent.
 * UpdateUIFromSettings copies both lists into the editors and UpdateSettingsFromUI passes them
 * back. Both methods require ActionSettings to be a WelleNor.Actions.xUnit, because otherwise the
 * "as" cast gives null and the first editor call throws.
 */
using System.ComponentModel;
using System.Drawing;
using Microsoft.Win32;
using System.IO;

using DevExpress.XtraEditors;

using WelleNor.ActionSettingsUI;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class XUnitSettingsPanel : ActionSettingsControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        /// <summary>
        /// Include-filter editor, placed lowest under "Files to execute:" and anchored to the
        /// bottom, left and right, so it keeps its 110-pixel height and stays at the panel's bottom
        /// edge when the panel is resized.
        /// </summary>
        private FileListEditor fileSelectorBox0;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        /// <summary>
        /// Exclude-filter editor under "Path for xunit:", anchored on all four sides, so it takes
        /// up any extra height.
        /// </summary>
        private FileListEditor fileSelectorBox1;
        private DevExpress.XtraEditors.LabelControl labelDirectory;

        public XUnitSettingsPanel()
        {
            /// Required for Windows Form Designer support
            InitializeComponent();
        }

        public override string GetName()
        {
            return "xUnit Settings";
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.xUnit FA = ActionSettings as WelleNor.Actions.xUnit;
            // Box 0 holds the include list and box 1 the exclude list, the same pairing that
            // UpdateUIFromSettings uses.
            fileSelectorBox0.ReadLines(FA.IncludeFilters);
            fileSelectorBox1.ReadLines(FA.ExcludeFilters);
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.xUnit FA = ActionSettings as WelleNor.Actions.xUnit;

            fileSelectorBox0.SetText(FA.IncludeFilters);
            fileSelectorBox1.SetText(FA.ExcludeFilters);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.fileSelectorBox1 = new FileListEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.fileSelectorBox0 = new FileListEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(12, 45);
            this.connectionLabel.Name = "label1";
            this.connectionLabel.Size = new System.Drawing.Size(69, 13);
            this.connectionLabel.TabIndex = 1;
            this.connectionLabel.Text = "Path for xunit:";
            // 
            // fileSelectorBox1
            // 
            this.fileSelectorBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileSelectorBox1.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.fileSelectorBox1.Location = new System.Drawing.Point(12, 63);
            this.fileSelectorBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fileSelectorBox1.Name = "fileSelectorBox1";
            this.fileSelectorBox1.Size = new System.Drawing.Size(635, 168);
            this.fileSelectorBox1.TabIndex = 2;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelNameHint.Location = new System.Drawing.Point(12, 246);
            this.labelNameHint.Name = "label4";
            this.labelNameHint.Size = new System.Drawing.Size(71, 13);
            this.labelNameHint.TabIndex = 3;
            this.labelNameHint.Text = "Files to execute:";
            // 
            // fileSelectorBox0
            // 
            this.fileSelectorBox0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileSelectorBox0.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.fileSelectorBox0.Location = new System.Drawing.Point(12, 264);
            this.fileSelectorBox0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fileSelectorBox0.Name = "fileSelectorBox0";
            this.fileSelectorBox0.Size = new System.Drawing.Size(635, 110);
            this.fileSelectorBox0.TabIndex = 4;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelDirectory.Location = new System.Drawing.Point(12, 16);
            this.labelDirectory.Name = "label8";
            this.labelDirectory.Size = new System.Drawing.Size(357, 13);
            this.labelDirectory.TabIndex = 0;
            this.labelDirectory.Text = "xUnit must be installed on agent.";
            // 
            // xUnitEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileSelectorBox0);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.fileSelectorBox1);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "xUnitEditor";
            this.Size = new System.Drawing.Size(669, 393);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
