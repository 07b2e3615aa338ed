#region

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace WelleNor.ActionSettingsUI2
{
    partial class LogVariablesActionPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private FileListEditor loggedVariables;
        private CenteredLabel hintLabel;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LogVariablesActionPanel"/> class.
        /// </summary>
        public LogVariablesActionPanel() {
            this.InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.hintLabel = new CenteredLabel();
            this.loggedVariables = new FileListEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // hintLabel
            // 
            this.hintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hintLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.hintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.hintLabel.Location = new System.Drawing.Point(285, 12);
            this.hintLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hintLabel.Name = "_checkedListBoxControl";
            this.hintLabel.Size = new System.Drawing.Size(207, 11);
            this.hintLabel.TabIndex = 1;
            // 
            // loggedVariables
            // 
            this.loggedVariables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.loggedVariables.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.loggedVariables.Location = new System.Drawing.Point(11, 28);
            this.loggedVariables.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.loggedVariables.Name = "labelControl1";
            this.loggedVariables.Size = new System.Drawing.Size(482, 154);
            this.loggedVariables.TabIndex = 2;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(11, 11);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "lblMatchType";
            this.labelNameHint.Size = new System.Drawing.Size(163, 13);
            this.labelNameHint.TabIndex = 0;
            this.labelNameHint.Text = "File name to search for:";
            // 
            // LogVariablesActionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.loggedVariables);
            this.Controls.Add(this.labelNameHint);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "NameVariableSettingsUI";
            this.Size = new System.Drawing.Size(515, 251);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
