/*
 * Binds one pause value between a Pause action and the panel, using a caption, an editor and a
 * unit label. UpdateUIFromSettings copies the action's time into the editor, and
 * UpdateSettingsFromUI reads the editor back into the action through CommonHelpers. ActionSettings
 * must already hold a Pause action before either method is called.
 */
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    sealed class PausePanel : ActionSettingsControl
    {
        /// <summary>
        /// This stays null unless something assigns a container, so Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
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
            this.labelMilliseconds = new DevExpress.XtraEditors.LabelControl();
            this.timeEdit = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMilliseconds
            // 
            this.labelMilliseconds.Location = new System.Drawing.Point(317, 11);
            this.labelMilliseconds.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelMilliseconds.Name = "labelMilliseconds";
            this.labelMilliseconds.Size = new System.Drawing.Size(55, 13);
            this.labelMilliseconds.TabIndex = 2;
            this.labelMilliseconds.Text = "Milliseconds";
            // 
            // timeEdit
            // 
            this.timeEdit.TabStop = true;
            this.timeEdit.Location = new System.Drawing.Point(93, 9);
            this.timeEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeEdit.Name = "timeEdit";
            this.timeEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.timeEdit.Settings.RecentFilesList.Key = "PauseTime";
            this.timeEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.timeEdit.Size = new System.Drawing.Size(219, 20);
            this.timeEdit.TabIndex = 1;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(13, 11);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(52, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Pause for";
            // 
            // Pause
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelMilliseconds);
            this.Controls.Add(this.timeEdit);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "Pause";
            this.Size = new System.Drawing.Size(446, 71);
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelMilliseconds;
        private PathPopupEditor timeEdit;
        private DevExpress.XtraEditors.LabelControl connectionLabel;

        public PausePanel()
        {
            InitializeComponent();
        }
        public override void UpdateSettingsFromUI()
        {
            // If ActionSettings is not a Pause, the as cast yields null and the assignment below
            // throws.
            WelleNor.Actions.Pause action = ActionSettings as WelleNor.Actions.Pause;
            action.time = CommonHelpers.GetValue(timeEdit);
        }
        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.Pause action = ActionSettings as WelleNor.Actions.Pause;
            // The stored time is shown in the editor as its ToString text.
            CommonHelpers.SetValue(timeEdit, action.time.ToString());
        }
    }
}
