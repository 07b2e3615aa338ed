namespace WelleNor.ActionSettingsUI2
{
    internal sealed class CopyOrMoveFolderSettingsControl : ActionSettingsControl
    {
        #region component designer variables

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region constructor

        public CopyOrMoveFolderSettingsControl()
            : base()
        {
            InitializeComponent();
        }

        #endregion

        #region dispose method

        // Clean up any resources being used.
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

        #endregion

        #region component designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyOrMoveFolderSettingsControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.comboBoxExistingFileHandlingMode = new EnumComboBox();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.radioButtonMove = new DevExpress.XtraEditors.CheckEdit();
            this.radioButtonCopy = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditDestDir = new PathPopupEditor();
            this.buttonEditFolderPath = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxExistingFileHandlingMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonMove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonCopy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDestDir.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFolderPath.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxExistingFileHandlingMode
            // 
            this.comboBoxExistingFileHandlingMode.Location = new System.Drawing.Point(145, 158);
            this.comboBoxExistingFileHandlingMode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxExistingFileHandlingMode.Name = StringTable.ReadString(83702);
            this.comboBoxExistingFileHandlingMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxExistingFileHandlingMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxExistingFileHandlingMode.Size = new System.Drawing.Size(171, 20);
            this.comboBoxExistingFileHandlingMode.TabIndex = 12;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(10, 161);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(119, 13);
            this.labelDirectory.TabIndex = 11;
            this.labelDirectory.Text = StringTable.ReadString(83751);
            // 
            // radioButtonMove
            // 
            this.radioButtonMove.Location = new System.Drawing.Point(94, 13);
            this.radioButtonMove.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonMove.Name = StringTable.ReadString(83806);
            this.radioButtonMove.Properties.Appearance.Font = new System.Drawing.Font(StringTable.ReadString(13347), 7.8F, System.Drawing.FontStyle.Bold);
            this.radioButtonMove.Properties.Appearance.Options.UseFont = true;
            this.radioButtonMove.Properties.Caption = StringTable.ReadString(77986);
            this.radioButtonMove.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radioButtonMove.Properties.RadioGroupIndex = 0;
            this.radioButtonMove.Size = new System.Drawing.Size(96, 19);
            this.radioButtonMove.TabIndex = 10;
            this.radioButtonMove.TabStop = false;
            // 
            // radioButtonCopy
            // 
            this.radioButtonCopy.Location = new System.Drawing.Point(15, 13);
            this.radioButtonCopy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonCopy.Name = StringTable.ReadString(83821);
            this.radioButtonCopy.Properties.Appearance.Font = new System.Drawing.Font(StringTable.ReadString(13347), 7.8F, System.Drawing.FontStyle.Bold);
            this.radioButtonCopy.Properties.Appearance.Options.UseFont = true;
            this.radioButtonCopy.Properties.Caption = StringTable.ReadString(77995);
            this.radioButtonCopy.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radioButtonCopy.Properties.RadioGroupIndex = 0;
            this.radioButtonCopy.Size = new System.Drawing.Size(75, 19);
            this.radioButtonCopy.TabIndex = 9;
            this.radioButtonCopy.TabStop = false;
            // 
            // buttonEditDestDir
            // 
            this.buttonEditDestDir.AllowDrop = true;
            this.buttonEditDestDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditDestDir.Location = new System.Drawing.Point(10, 125);
            this.buttonEditDestDir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonEditDestDir.Name = StringTable.ReadString(97310);
            this.buttonEditDestDir.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(97325)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", StringTable.ReadString(48758), null, true)});
            this.buttonEditDestDir.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.buttonEditDestDir.Settings.IsFolderPicker = true;
            this.buttonEditDestDir.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.buttonEditDestDir.Size = new System.Drawing.Size(530, 20);
            this.buttonEditDestDir.TabIndex = 3;
            // 
            // buttonEditFolderPath
            // 
            this.buttonEditFolderPath.AllowDrop = true;
            this.buttonEditFolderPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditFolderPath.Location = new System.Drawing.Point(10, 67);
            this.buttonEditFolderPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonEditFolderPath.Name = StringTable.ReadString(84114);
            this.buttonEditFolderPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(84133)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", StringTable.ReadString(48758), null, true)});
            this.buttonEditFolderPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.buttonEditFolderPath.Settings.IsFolderPicker = true;
            this.buttonEditFolderPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.buttonEditFolderPath.Size = new System.Drawing.Size(530, 20);
            this.buttonEditFolderPath.TabIndex = 1;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(10, 107);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new System.Drawing.Size(91, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = StringTable.ReadString(83086);
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(10, 49);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(70, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(97378);
            // 
            // CopyOrMoveFolderSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxExistingFileHandlingMode);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.radioButtonMove);
            this.Controls.Add(this.radioButtonCopy);
            this.Controls.Add(this.buttonEditDestDir);
            this.Controls.Add(this.buttonEditFolderPath);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(97407);
            this.Size = new System.Drawing.Size(566, 216);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxExistingFileHandlingMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonMove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDestDir.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFolderPath.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region settings

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.CopyOrMoveFolder settings = ActionSettings as WelleNor.Actions.CopyOrMoveFolder;
            settings.sourceFolder = buttonEditFolderPath.Text;
            settings.destinationFolder = buttonEditDestDir.Text;
            settings.copy = radioButtonCopy.Checked;
            settings.existingFileHandlingMode = comboBoxExistingFileHandlingMode.GetValue<WelleNor.Actions.ExistingFileHandlingMode>();
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.CopyOrMoveFolder settings = ActionSettings as WelleNor.Actions.CopyOrMoveFolder;
            buttonEditFolderPath.Text = settings.sourceFolder;
            buttonEditDestDir.Text = settings.destinationFolder;
            if (settings.copy)
            {
                radioButtonCopy.Checked = true;
            }
            else
            {
                radioButtonMove.Checked = true;
            }
            comboBoxExistingFileHandlingMode.SetValue<WelleNor.Actions.ExistingFileHandlingMode>(settings.existingFileHandlingMode);
        }

        #endregion

        #region visual component variables

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private PathPopupEditor buttonEditFolderPath;
        private PathPopupEditor buttonEditDestDir;
        private EnumComboBox comboBoxExistingFileHandlingMode;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit radioButtonMove;
        private DevExpress.XtraEditors.CheckEdit radioButtonCopy;

        #endregion
    }
}
