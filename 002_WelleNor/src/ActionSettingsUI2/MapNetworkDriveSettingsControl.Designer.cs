namespace WelleNor.ActionSettingsUI2
{
    partial class MapNetworkDriveSettingsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PathPopupEditor drive;
        private PathPopupEditor path;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.CheckEdit mapToDrive;
        private DevExpress.XtraEditors.CheckEdit mapToNextAvailableDrive;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private PathPopupEditor username;
        private PathPopupEditor password;
        private DevExpress.XtraEditors.CheckEdit persistent;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapNetworkDriveSettingsControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.drive = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.path = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.mapToDrive = new DevExpress.XtraEditors.CheckEdit();
            this.mapToNextAvailableDrive = new DevExpress.XtraEditors.CheckEdit();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.username = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.password = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.persistent = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.drive.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.path.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapToDrive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapToNextAvailableDrive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.username.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.password.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.persistent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // drive
            // 
            this.drive.AllowDrop = true;
            this.drive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.drive.Location = new System.Drawing.Point(197, 12);
            this.drive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.drive.Name = "txtPath";
            this.drive.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.drive.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.drive.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.drive.Size = new System.Drawing.Size(351, 20);
            this.drive.TabIndex = 1;
            // 
            // path
            // 
            this.path.AllowDrop = true;
            this.path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.path.Location = new System.Drawing.Point(15, 84);
            this.path.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.path.Name = "txtLocalDrive";
            this.path.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtLocalDrive.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", 48758, null, true)});
            this.path.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.path.Settings.txtSettingsEnumerationAllowed = true;
            this.path.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.path.Size = new System.Drawing.Size(533, 20);
            this.path.TabIndex = 4;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(15, 67);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "label1";
            this.labelNameHint.Size = new System.Drawing.Size(107, 13);
            this.labelNameHint.TabIndex = 3;
            this.labelNameHint.Text = "2.&Local (mapped) drive";
            // 
            // mapToDrive
            // 
            this.mapToDrive.Location = new System.Drawing.Point(14, 13);
            this.mapToDrive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mapToDrive.Name = "deleteOnExit";
            this.mapToDrive.Properties.Caption = "Map to &drive";
            this.mapToDrive.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mapToDrive.Properties.RadioGroupIndex = 0;
            this.mapToDrive.Size = new System.Drawing.Size(166, 19);
            this.mapToDrive.TabIndex = 0;
            this.mapToDrive.TabStop = false;
            this.mapToDrive.CheckedChanged += new System.EventHandler(this.mapToDrive_CheckedChanged);
            // 
            // mapToNextAvailableDrive
            // 
            this.mapToNextAvailableDrive.Location = new System.Drawing.Point(14, 35);
            this.mapToNextAvailableDrive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mapToNextAvailableDrive.Name = "anonymous";
            this.mapToNextAvailableDrive.Properties.Caption = "With the current user credentials";
            this.mapToNextAvailableDrive.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mapToNextAvailableDrive.Properties.RadioGroupIndex = 0;
            this.mapToNextAvailableDrive.Size = new System.Drawing.Size(215, 19);
            this.mapToNextAvailableDrive.TabIndex = 2;
            this.mapToNextAvailableDrive.TabStop = false;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(14, 158);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "credentials";
            this.connectionLabel.Size = new System.Drawing.Size(53, 13);
            this.connectionLabel.TabIndex = 6;
            this.connectionLabel.Text = "With &these credentials";
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(14, 197);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "lblUserName";
            this.labelDirectory.Size = new System.Drawing.Size(50, 13);
            this.labelDirectory.TabIndex = 8;
            this.labelDirectory.Text = "P&assword";
            // 
            // username
            // 
            this.username.AllowDrop = true;
            this.username.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.username.Location = new System.Drawing.Point(14, 173);
            this.username.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.username.Name = "lblPassword";
            this.username.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.username.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.username.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.username.Size = new System.Drawing.Size(534, 20);
            this.username.TabIndex = 7;
            // 
            // password
            // 
            this.password.AllowDrop = true;
            this.password.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.password.Location = new System.Drawing.Point(14, 214);
            this.password.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.password.Name = "all";
            this.password.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.password.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.password.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.password.Size = new System.Drawing.Size(534, 20);
            this.password.TabIndex = 9;
            // 
            // persistent
            // 
            this.persistent.Location = new System.Drawing.Point(14, 115);
            this.persistent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.persistent.Name = "txtUserName";
            this.persistent.Properties.Caption = "&Persistent connection";
            this.persistent.Size = new System.Drawing.Size(405, 19);
            this.persistent.TabIndex = 5;
            // 
            // MapDriveControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.persistent);
            this.Controls.Add(this.password);
            this.Controls.Add(this.username);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.mapToNextAvailableDrive);
            this.Controls.Add(this.mapToDrive);
            this.Controls.Add(this.path);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.drive);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MapDriveControl";
            this.Size = new System.Drawing.Size(566, 278);
            ((System.ComponentModel.ISupportInitialize)(this.drive.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.path.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapToDrive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapToNextAvailableDrive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.username.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.password.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.persistent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
