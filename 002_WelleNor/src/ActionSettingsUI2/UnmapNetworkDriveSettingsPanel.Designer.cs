namespace WelleNor.ActionSettingsUI2 {
    internal sealed class UnmapNetworkDriveSettingsPanel : ActionSettingsControl {
       /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UnmapNetworkDriveSettingsPanel() {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI() {
            WelleNor.Actions.UnmapNetworkDrive action = ActionSettings as WelleNor.Actions.UnmapNetworkDrive;
            action.driveLetter = this.DriveLetterTextBox.Text;
            action.unmapAllEnabled = this.unmapAllCheckBox.Checked;
            action.forceUnmap = this.checkRequireVersion.Checked;
        }

        public override void UpdateUIFromSettings() {
            WelleNor.Actions.UnmapNetworkDrive action = ActionSettings as WelleNor.Actions.UnmapNetworkDrive;
            if (action.unmapAllEnabled) {
                this.unmapAllCheckBox.Checked = true;
            } else {
                this.enableCheckBox.Checked = true;
            }
            this.DriveLetterTextBox.Text = action.driveLetter;
            this.checkRequireVersion.Checked = action.forceUnmap;
        }

        private void HandleCheckedChanged(object sender, System.EventArgs e) {
            this.DriveLetterTextBox.Enabled = this.enableCheckBox.Checked;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.DriveLetterTextBox = new PathPopupEditor();
            this.enableCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.unmapAllCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.checkRequireVersion = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.DriveLetterTextBox.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enableCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unmapAllCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRequireVersion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // DriveLetterTextBox
            // 
            this.DriveLetterTextBox.AllowDrop = true;
            this.DriveLetterTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DriveLetterTextBox.Location = new System.Drawing.Point(160, 20);
            this.DriveLetterTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DriveLetterTextBox.Name = "DriveLetterTextBox";
            this.DriveLetterTextBox.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DriveLetterTextBox.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.DriveLetterTextBox.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.DriveLetterTextBox.Size = new System.Drawing.Size(406, 20);
            this.DriveLetterTextBox.TabIndex = 1;
            // 
            // enableCheckBox
            // 
            this.enableCheckBox.Location = new System.Drawing.Point(19, 20);
            this.enableCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.enableCheckBox.Name = "enableCheckBox";
            this.enableCheckBox.Properties.Caption = "Disconnect network drive";
            this.enableCheckBox.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.enableCheckBox.Properties.RadioGroupIndex = 0;
            this.enableCheckBox.Size = new System.Drawing.Size(152, 19);
            this.enableCheckBox.TabIndex = 0;
            this.enableCheckBox.TabStop = false;
            this.enableCheckBox.CheckedChanged += new System.EventHandler(this.HandleCheckedChanged);
            // 
            // unmapAllCheckBox
            // 
            this.unmapAllCheckBox.Location = new System.Drawing.Point(19, 41);
            this.unmapAllCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.unmapAllCheckBox.Name = StringTable.ReadString(71572);
            this.unmapAllCheckBox.Properties.Caption = StringTable.ReadString(71589);
            this.unmapAllCheckBox.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.unmapAllCheckBox.Properties.RadioGroupIndex = 0;
            this.unmapAllCheckBox.Size = new System.Drawing.Size(139, 19);
            this.unmapAllCheckBox.TabIndex = 2;
            this.unmapAllCheckBox.TabStop = false;
            // 
            // checkRequireVersion
            // 
            this.checkRequireVersion.Location = new System.Drawing.Point(19, 80);
            this.checkRequireVersion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkRequireVersion.Name = StringTable.ReadString(46091);
            this.checkRequireVersion.Properties.Caption = StringTable.ReadString(71622);
            this.checkRequireVersion.Size = new System.Drawing.Size(312, 19);
            this.checkRequireVersion.TabIndex = 3;
            // 
            // UnmapNetworkDrive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkRequireVersion);
            this.Controls.Add(this.unmapAllCheckBox);
            this.Controls.Add(this.enableCheckBox);
            this.Controls.Add(this.DriveLetterTextBox);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "UnmapNetworkDrive";
            this.Size = new System.Drawing.Size(589, 293);
            ((System.ComponentModel.ISupportInitialize)(this.DriveLetterTextBox.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enableCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unmapAllCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRequireVersion.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private PathPopupEditor DriveLetterTextBox;
        private DevExpress.XtraEditors.CheckEdit enableCheckBox;
        private DevExpress.XtraEditors.CheckEdit unmapAllCheckBox;
        private DevExpress.XtraEditors.CheckEdit checkRequireVersion;
    }
}
