namespace WelleNor.ActionSettingsUI2
{
    //************************************************************************
    partial class PlaySoundEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        //********************************************************************
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlaySoundEditor));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.comboEditSoundType = new EnumComboBox();
            this.folderBrowserSound = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboEditSoundType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderBrowserSound.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // comboEditSoundType
            // 
            this.comboEditSoundType.Location = new System.Drawing.Point(13, 29);
            this.comboEditSoundType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboEditSoundType.Name = "comboEditSoundType";
            this.comboEditSoundType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEditSoundType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboEditSoundType.Size = new System.Drawing.Size(285, 20);
            this.comboEditSoundType.TabIndex = 1;
            this.comboEditSoundType.SelectedValueChanged += new System.EventHandler(this.ComboBoxControlSoundTypeEdit_SelectedValueChanged);
            // 
            // folderBrowserSound
            // 
            this.folderBrowserSound.TabStop = true;
            this.folderBrowserSound.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.folderBrowserSound.Location = new System.Drawing.Point(13, 79);
            this.folderBrowserSound.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.folderBrowserSound.Name = "folderBrowserSound";
            this.folderBrowserSound.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("folderBrowserSound.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.folderBrowserSound.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.folderBrowserSound.Settings.ShowAllSpecificFilesInDropDown = true;
            this.folderBrowserSound.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.folderBrowserSound.Size = new System.Drawing.Size(473, 20);
            this.folderBrowserSound.TabIndex = 3;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(13, 61);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelControl2";
            this.labelNameHint.Size = new System.Drawing.Size(53, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = "File name:";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(13, 11);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl1";
            this.connectionLabel.Size = new System.Drawing.Size(61, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Sound type:";
            // 
            // PlaySoundEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboEditSoundType);
            this.Controls.Add(this.folderBrowserSound);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "PlaySoundDialog";
            this.Size = new System.Drawing.Size(509, 133);
            ((System.ComponentModel.ISupportInitialize)(this.comboEditSoundType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderBrowserSound.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        //********************************************************************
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

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private EnumComboBox comboEditSoundType;
        private PathPopupEditor folderBrowserSound;

    }
}
