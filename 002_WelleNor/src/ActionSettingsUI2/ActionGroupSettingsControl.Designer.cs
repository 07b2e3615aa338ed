namespace WelleNor.ActionSettingsUI2
{
    internal sealed class ActionGroupSettingsControl : ActionSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private VariableListControl findReplaceList;

        public ActionGroupSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.findReplaceList = new VariableListControl();
            this.SuspendLayout();
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(21, 10);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(70, 13);
            this.connectionLabel.TabIndex = 1;
            this.connectionLabel.Text = "Find and replace value";
            // 
            // findReplaceList
            // 
            this.findReplaceList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findReplaceList.Location = new System.Drawing.Point(21, 34);
            this.findReplaceList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.findReplaceList.Name = "findReplaceList";
            this.findReplaceList.Size = new System.Drawing.Size(653, 287);
            this.findReplaceList.TabIndex = 2;
            // 
            // ActionParameters_FindReplace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.findReplaceList);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ActionParameters_FindReplace";
            this.Size = new System.Drawing.Size(692, 343);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.ActionGroup action = ActionSettings as WelleNor.Actions.ActionGroup;
            action.findReplaceSettings = findReplaceList.GetText();
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.ActionGroup action = ActionSettings as WelleNor.Actions.ActionGroup;
            findReplaceList.SetText(action.findReplaceSettings);
        }
    }
}
