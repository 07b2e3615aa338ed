/*
 * Gives a SubVersion revert action a settings page with one path list editor. UpdateUIFromSettings
 * fills the editor from the action's revertPaths, and UpdateSettingsFromUI hands that same
 * revertPaths back to it. The editor is anchored on all four sides, so it grows with the panel
 * below the "Path:" label.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;

using DevExpress.XtraEditors;

using WelleNor.ActionSettingsUI;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class SubVersionRevertSettingsPanel : ActionSettingsControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private FileListEditor fileSelectorBox0;


        public SubVersionRevertSettingsPanel()
        {
            /// Required for Windows Form Designer support
            InitializeComponent();
        }

        public override string GetName()
        {
            return "SubVersion Revert Settings";
        }

        public override void UpdateUIFromSettings()
        {
            // The "as" cast yields null when ActionSettings is not a SubVersionRevert, and the
            // next line would then throw a NullReferenceException, so ActionSettings must be set
            // to that type first.
            WelleNor.Actions.SubVersionRevert FA = ActionSettings as WelleNor.Actions.SubVersionRevert;
            fileSelectorBox0.SetText(FA.revertPaths);
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.SubVersionRevert FA = ActionSettings as WelleNor.Actions.SubVersionRevert;
            // Uses the same revertPaths field that UpdateUIFromSettings displays, so both
            // directions work on one setting.
            fileSelectorBox0.ReadLines(FA.revertPaths);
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
            this.fileSelectorBox0 = new FileListEditor();
            this.SuspendLayout();
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(13, 11);
            this.connectionLabel.Name = "label1";
            this.connectionLabel.Size = new System.Drawing.Size(31, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Path:";
            // 
            // fileSelectorBox0
            // 
            this.fileSelectorBox0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fileSelectorBox0.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.fileSelectorBox0.Location = new System.Drawing.Point(13, 35);
            this.fileSelectorBox0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fileSelectorBox0.Name = "fileSelectorBox0";
            this.fileSelectorBox0.Size = new System.Drawing.Size(632, 289);
            this.fileSelectorBox0.TabIndex = 1;
            // 
            // SubVersionRevertEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileSelectorBox0);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SubVersionRevertEditor";
            this.Size = new System.Drawing.Size(659, 340);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
