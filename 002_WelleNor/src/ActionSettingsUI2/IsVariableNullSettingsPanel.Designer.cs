#pragma warning disable 1591

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class IsVariableNullSettingsPanel : ConditionSettingsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PathPopupEditor idVariableChooseControl;
        private DevExpress.XtraEditors.LabelControl connectionLabel;

        public IsVariableNullSettingsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Updates WelleNor.Actions.IsVariableNull based on current UI state.
        /// </summary>
        public override void UpdateSettingsFromUI()
        {
            base.UpdateSettingsFromUI();

            WelleNor.Actions.IsVariableNull act = this.ActionSettings as WelleNor.Actions.IsVariableNull;

            act.Variable_ID = idVariableChooseControl.Text;
        }

        /// <summary>
        /// Updates UI to current WelleNor.Actions.IsVariableNull state.
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            base.UpdateUIFromSettings();

            WelleNor.Actions.IsVariableNull act = this.ActionSettings as WelleNor.Actions.IsVariableNull;

            idVariableChooseControl.Text = act.Variable_ID;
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
            this.idVariableChooseControl = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.idVariableChooseControl.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // idVariableChooseControl
            // 
            this.idVariableChooseControl.TabStop = true;
            this.idVariableChooseControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.idVariableChooseControl.Location = new System.Drawing.Point(15, 65);
            this.idVariableChooseControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.idVariableChooseControl.Name = "idVariableChooseControl";
            this.idVariableChooseControl.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.idVariableChooseControl.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.idVariableChooseControl.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.idVariableChooseControl.Size = new System.Drawing.Size(399, 20);
            this.idVariableChooseControl.TabIndex = 2;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 47);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl1";
            this.connectionLabel.Size = new System.Drawing.Size(72, 13);
            this.connectionLabel.TabIndex = 1;
            this.connectionLabel.Text = "Variable name:";
            // 
            // IsVariableNullSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.idVariableChooseControl);
            this.Name = "IsVariableNullUI";
            this.Size = new System.Drawing.Size(425, 128);
            this.Controls.SetChildIndex(this.idVariableChooseControl, 0);
            this.Controls.SetChildIndex(this.connectionLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.idVariableChooseControl.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
