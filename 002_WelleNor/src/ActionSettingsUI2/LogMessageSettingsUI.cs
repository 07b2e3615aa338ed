/*
 * Provides the settings panel for a log-message action, with a FileListEditor holding the message
 * text and an EnumComboBox choosing the message type. UpdateUIFromSettings copies the action's
 * message and messageType into these controls, and UpdateSettingsFromUI writes the edited values
 * back. Both methods read ActionSettings, so it must hold a LogMessage before either is called.
 */
namespace WelleNor.ActionSettingsUI2
{
    internal sealed class LogMessageSettingsUI : ActionSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        /// <summary>
        /// Serves as the message editor; its Text property carries the log message, even though it
        /// is set up with an all-files filter.
        /// </summary>
        private FileListEditor fpFileSelect_value;
        private EnumComboBox c_messageType;

        public LogMessageSettingsUI()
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.c_messageType = new EnumComboBox();
            this.fpFileSelect_value = new FileListEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.c_messageType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // c_messageType
            // 
            this.c_messageType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.c_messageType.Location = new System.Drawing.Point(105, 231);
            this.c_messageType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.c_messageType.Name = "c_messageType";
            this.c_messageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.c_messageType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.c_messageType.Size = new System.Drawing.Size(173, 20);
            this.c_messageType.TabIndex = 3;
            // 
            // fpFileSelect_value
            // 
            this.fpFileSelect_value.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fpFileSelect_value.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.fpFileSelect_value.Location = new System.Drawing.Point(13, 35);
            this.fpFileSelect_value.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fpFileSelect_value.Name = "fpFileSelect_value";
            this.fpFileSelect_value.Size = new System.Drawing.Size(466, 184);
            this.fpFileSelect_value.TabIndex = 1;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelNameHint.Location = new System.Drawing.Point(15, 234);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "l_value";
            this.labelNameHint.Size = new System.Drawing.Size(73, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = "Message type:";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(13, 11);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "l_messageLevel";
            this.connectionLabel.Size = new System.Drawing.Size(46, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Message:";
            // 
            // LogMessageSettingsUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.c_messageType);
            this.Controls.Add(this.fpFileSelect_value);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "LogMessage";
            this.Size = new System.Drawing.Size(493, 267);
            ((System.ComponentModel.ISupportInitialize)(this.c_messageType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public override void UpdateSettingsFromUI()
        {
            // If ActionSettings is not a LogMessage, the cast yields null and the assignments
            // below throw.
            WelleNor.Actions.LogMessage settings = ActionSettings as WelleNor.Actions.LogMessage;

            settings.message = fpFileSelect_value.Text;
            // Converts the combo's current selection into a LogMessageType value.
            settings.messageType = this.c_messageType.GetValue<WelleNor.LogMessageType>();
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.LogMessage settings = ActionSettings as WelleNor.Actions.LogMessage;

            c_messageType.SetValue<WelleNor.LogMessageType>(settings.messageType);
            fpFileSelect_value.Text = settings.message;
        }
    }
}
