/*
 * Provides the editing panel for an SFTP upload action. InitializeComponent creates and positions
 * the labels, path editors, combo boxes and check boxes. UpdateUIFromSettings copies the action's
 * stored values into those controls, and UpdateSettingsFromUI writes the control values back onto
 * the same properties. Both transfer methods expect ActionSettings to hold an SFTPUploadFile.
 */
namespace WelleNor.ActionSettingsUI2
{
    internal sealed class SftpUploadSettingsPanel : ActionSettingsControl
    {
        /// <summary>
        /// Container for designer-created components; it may stay null, which Dispose checks before
        /// releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private PathPopupEditor remotePathEdit;
        private PathPopupEditor localPathEdit;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private ActionComboBoxEdit connectionSelector2;
        private EnumComboBox fileHandlingModeSelector;
        private DevExpress.XtraEditors.CheckEdit checkVerifyFileSize;
        private DevExpress.XtraEditors.CheckEdit checkUseTempFile;

        public SftpUploadSettingsPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal (disposing true), and the
            // base control is cleaned up in every case.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SftpUploadSettingsPanel));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            checkVerifyFileSize = new DevExpress.XtraEditors.CheckEdit();
            checkUseTempFile = new DevExpress.XtraEditors.CheckEdit();
            fileHandlingModeSelector = new EnumComboBox();
            connectionSelector2 = new ActionComboBoxEdit();
            connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            localPathEdit = new PathPopupEditor();
            labelDirectory = new DevExpress.XtraEditors.LabelControl();
            remotePathEdit = new PathPopupEditor();
            labelNameHint = new DevExpress.XtraEditors.LabelControl();
            connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(checkVerifyFileSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkUseTempFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fileHandlingModeSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(connectionSelector2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkIncludeSubfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(localPathEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(remotePathEdit.Settings)).BeginInit();
            SuspendLayout();
            // 
            // checkVerifyFileSize
            // 
            checkVerifyFileSize.Location = new System.Drawing.Point(16, 201);
            checkVerifyFileSize.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkVerifyFileSize.Name = StringTable.ReadString(31214);
            checkVerifyFileSize.Properties.Caption = StringTable.ReadString(31243);
            checkVerifyFileSize.Size = new System.Drawing.Size(237, 19);
            checkVerifyFileSize.TabIndex = 9;
            // 
            // checkUseTempFile
            // 
            checkUseTempFile.Location = new System.Drawing.Point(16, 179);
            checkUseTempFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkUseTempFile.Name = StringTable.ReadString(31308);
            checkUseTempFile.Properties.Caption = StringTable.ReadString(31331);
            checkUseTempFile.Size = new System.Drawing.Size(237, 19);
            checkUseTempFile.TabIndex = 8;
            // 
            // fileHandlingModeSelector
            // 
            fileHandlingModeSelector.Location = new System.Drawing.Point(147, 143);
            fileHandlingModeSelector.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            fileHandlingModeSelector.Name = StringTable.ReadString(29548);
            fileHandlingModeSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            fileHandlingModeSelector.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            fileHandlingModeSelector.Size = new System.Drawing.Size(135, 20);
            fileHandlingModeSelector.TabIndex = 7;
            // 
            // connectionSelector2
            // 
            connectionSelector2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            connectionSelector2.Location = new System.Drawing.Point(136, 15);
            connectionSelector2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            connectionSelector2.Name = StringTable.ReadString(31392);
            connectionSelector2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            connectionSelector2.Properties.DropDownItemHeight = 20;
            connectionSelector2.Size = new System.Drawing.Size(424, 20);
            connectionSelector2.TabIndex = 1;
            // 
            // connectionSelectorLabel
            // 
            connectionSelectorLabel.Location = new System.Drawing.Point(18, 145);
            connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            connectionSelectorLabel.Name = StringTable.ReadString(24688);
            connectionSelectorLabel.Size = new System.Drawing.Size(102, 13);
            connectionSelectorLabel.TabIndex = 6;
            connectionSelectorLabel.Text = StringTable.ReadString(31425);
            // 
            // checkIncludeSubfolders
            // 
            checkIncludeSubfolders.Location = new System.Drawing.Point(16, 234);
            checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkIncludeSubfolders.Name = StringTable.ReadString(31470);
            checkIncludeSubfolders.Properties.Caption = StringTable.ReadString(31499);
            checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            checkIncludeSubfolders.TabIndex = 10;
            // 
            // localPathEdit
            // 
            localPathEdit.TabStop = true;
            localPathEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            localPathEdit.Location = new System.Drawing.Point(18, 115);
            localPathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            localPathEdit.Name = StringTable.ReadString(31540);
            localPathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            localPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            localPathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            localPathEdit.Size = new System.Drawing.Size(542, 20);
            localPathEdit.TabIndex = 5;
            // 
            // labelDirectory
            // 
            labelDirectory.Location = new System.Drawing.Point(18, 97);
            labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelDirectory.Name = StringTable.ReadString(24541);
            labelDirectory.Size = new System.Drawing.Size(85, 13);
            labelDirectory.TabIndex = 4;
            labelDirectory.Text = StringTable.ReadString(31561);
            // 
            // remotePathEdit
            // 
            remotePathEdit.TabStop = true;
            remotePathEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            remotePathEdit.Location = new System.Drawing.Point(18, 74);
            remotePathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            remotePathEdit.Name = StringTable.ReadString(31596);
            remotePathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(31615)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", StringTable.ReadString(4240), null, true) });
            remotePathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            remotePathEdit.Settings.ShowSettings = true;
            remotePathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            remotePathEdit.Size = new System.Drawing.Size(542, 20);
            remotePathEdit.TabIndex = 3;
            // 
            // labelNameHint
            // 
            labelNameHint.Location = new System.Drawing.Point(18, 56);
            labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelNameHint.Name = StringTable.ReadString(24394);
            labelNameHint.Size = new System.Drawing.Size(72, 13);
            labelNameHint.TabIndex = 2;
            labelNameHint.Text = StringTable.ReadString(31672);
            // 
            // connectionLabel
            // 
            connectionLabel.Location = new System.Drawing.Point(18, 18);
            connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            connectionLabel.Name = StringTable.ReadString(24017);
            connectionLabel.Size = new System.Drawing.Size(85, 13);
            connectionLabel.TabIndex = 0;
            connectionLabel.Text = StringTable.ReadString(31705);
            // 
            // SftpUploadSettingsPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(checkVerifyFileSize);
            Controls.Add(checkUseTempFile);
            Controls.Add(fileHandlingModeSelector);
            Controls.Add(connectionSelector2);
            Controls.Add(connectionSelectorLabel);
            Controls.Add(checkIncludeSubfolders);
            Controls.Add(localPathEdit);
            Controls.Add(labelDirectory);
            Controls.Add(remotePathEdit);
            Controls.Add(labelNameHint);
            Controls.Add(connectionLabel);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = StringTable.ReadString(31738);
            Size = new System.Drawing.Size(578, 272);
            ((System.ComponentModel.ISupportInitialize)(checkVerifyFileSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkUseTempFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fileHandlingModeSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(connectionSelector2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkIncludeSubfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(localPathEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(remotePathEdit.Settings)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        public override void UpdateUIFromSettings()
        {
            // The as cast yields null for any other action type, so the property accesses below
            // require ActionSettings to be an SFTPUploadFile.
            WelleNor.Actions.SFTPUploadFile action = this.ActionSettings as WelleNor.Actions.SFTPUploadFile;
            this.connectionSelector2.SetValue(typeof(WelleNor.Actions.SFTPDefineConnection), action.SftpConnectionId);
            // Each control is paired with exactly one action property. UpdateSettingsFromUI reads
            // the same controls back into the same properties, so any pairing changed here must be
            // changed there too.
            CommonHelpers.SetValue(this.remotePathEdit, action.LocalFile2);
            CommonHelpers.SetValue(this.localPathEdit, action.RemoteFile2);
            CommonHelpers.SetValue(this.checkIncludeSubfolders, action.LoggingEnabled2);
            // The selector receives the current mode together with two specific
            // ExistingFileHandlingMode values.
            this.fileHandlingModeSelector.SetValue(action.OverwriteMode2, new[] { WelleNor.Actions.ExistingFileHandlingMode.OverwriteIfOlder, WelleNor.Actions.ExistingFileHandlingMode.OverwriteIfNewer });
            CommonHelpers.SetValue(this.checkUseTempFile, action.UseTempFile2);
            CommonHelpers.SetValue(this.checkVerifyFileSize, action.VerifyFileSize2);
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.SFTPUploadFile action = this.ActionSettings as WelleNor.Actions.SFTPUploadFile;
            action.SftpConnectionId = this.connectionSelector2.GetValue();
            action.LocalFile2 = CommonHelpers.GetValue(this.remotePathEdit);
            action.RemoteFile2 = CommonHelpers.GetValue(this.localPathEdit);
            action.LoggingEnabled2 = CommonHelpers.GetValue(this.checkIncludeSubfolders);
            // The generic call converts the selected entry back to an ExistingFileHandlingMode
            // before it is stored.
            action.OverwriteMode2 = this.fileHandlingModeSelector.GetValue<WelleNor.Actions.ExistingFileHandlingMode>();
            action.UseTempFile2 = CommonHelpers.GetValue(this.checkUseTempFile);
            action.VerifyFileSize2 = CommonHelpers.GetValue(this.checkVerifyFileSize);
        }
    }
}
