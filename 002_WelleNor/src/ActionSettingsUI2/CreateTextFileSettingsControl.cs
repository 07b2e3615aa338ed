/*
 * Provides a DevExpress-based WinForms editor for the settings of a
 * WelleNor.Actions.CreateTextFile action: file path, contents, encoding, existing-file handling
 * mode and a create-folder flag. The constructor builds the controls. UpdateUIFromSettings copies
 * the settings object's fields into them, and UpdateSettingsFromUI copies the edited values back
 * onto the same ActionSettings object. Both methods cast ActionSettings to CreateTextFile, so it
 * must be set to that type before either is called.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class CreateTextFileSettingsControl : ActionSettingsControl
    {
        public CreateTextFileSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes each control's current value into the settings object field by field. If
        /// ActionSettings is another type, the cast yields null and the first assignment throws.
        /// </summary>
        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.CreateTextFile settings = ActionSettings as WelleNor.Actions.CreateTextFile;
            settings.filePath = CommonHelpers.GetValue(filePathEdit);
            settings.fileContents = fileContentsEdit.ReadText();
            settings.encoding = CommonHelpers.GetValue(encodingComboBox);
            settings.overwriteMode = overwriteModeComboBox.GetValue<WelleNor.Actions.ExistingFileHandlingMode>();
            settings.createFolderIfRequired = CommonHelpers.GetValue(createFolderCheckEdit);
        }

        /// <summary>
        /// Loads the stored values into the controls. The four encoding entries are added to the
        /// combo box before the stored encoding is applied, so the choices exist when it is set.
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.CreateTextFile settings = ActionSettings as WelleNor.Actions.CreateTextFile;
            CommonHelpers.SetValue(filePathEdit, settings.filePath);
            fileContentsEdit.SetText(settings.fileContents);

            var lookupItemCollection = encodingComboBox.Properties.Items;
            lookupItemCollection.AddRange(new object[]
            {
                EncodingNameGetter.Invoke(FileActionKind.Get()),
                EncodingNameGetter.Invoke(AsciiEncodingGetter.Get()),
                EncodingNameGetter.Invoke(ShellActionKind.Get()),
                EncodingNameGetter.Invoke(Utf32EncodingGetter.Get())
            });
            CommonHelpers.SetValue(encodingComboBox, settings.encoding);

            overwriteModeComboBox.SetValue<WelleNor.Actions.ExistingFileHandlingMode>(
                settings.overwriteMode,
                new[]
                {
                    WelleNor.Actions.ExistingFileHandlingMode.OverwriteIfNewer,
                    WelleNor.Actions.ExistingFileHandlingMode.OverwriteIfOlder
                });

            CommonHelpers.SetValue(createFolderCheckEdit, settings.createFolderIfRequired);
        }

        /// <summary>
        /// Disposes the designer component container, if present, only when disposing is true, then
        /// lets the base class release the rest.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateTextFileSettingsControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.encodingComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.createFolderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.overwriteModeComboBox = new EnumComboBox();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.fileContentsEdit = new FileListEditor();
            this.filePathEdit = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.encodingComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.createFolderCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overwriteModeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filePathEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // encodingComboBox
            // 
            this.encodingComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.encodingComboBox.Location = new System.Drawing.Point(303, 257);
            this.encodingComboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.encodingComboBox.Name = "encodingComboBox";
            this.encodingComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.encodingComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.encodingComboBox.Size = new System.Drawing.Size(117, 20);
            this.encodingComboBox.TabIndex = 7;
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.connectionSelectorLabel.Location = new System.Drawing.Point(238, 260);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = "connectionSelectorLabel";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(43, 13);
            this.connectionSelectorLabel.TabIndex = 6;
            this.connectionSelectorLabel.Text = "Encoding";
            // 
            // createFolderCheckEdit
            // 
            this.createFolderCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.createFolderCheckEdit.Location = new System.Drawing.Point(14, 292);
            this.createFolderCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.createFolderCheckEdit.Name = "createFolderCheckEdit";
            this.createFolderCheckEdit.Properties.Caption = "Add files in subfolders (include subfolder names in generated relative paths)";
            this.createFolderCheckEdit.Size = new System.Drawing.Size(249, 19);
            this.createFolderCheckEdit.TabIndex = 8;
            // 
            // overwriteModeComboBox
            // 
            this.overwriteModeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.overwriteModeComboBox.Location = new System.Drawing.Point(95, 257);
            this.overwriteModeComboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.overwriteModeComboBox.Name = "overwriteModeComboBox";
            this.overwriteModeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.overwriteModeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.overwriteModeComboBox.Size = new System.Drawing.Size(108, 20);
            this.overwriteModeComboBox.TabIndex = 5;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDirectory.Location = new System.Drawing.Point(15, 260);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelDirectory";
            this.labelDirectory.Size = new System.Drawing.Size(62, 13);
            this.labelDirectory.TabIndex = 4;
            this.labelDirectory.Text = "If file exists:";
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(15, 53);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelNameHint";
            this.labelNameHint.Size = new System.Drawing.Size(48, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = "File name:";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 10);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(20, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "File:";
            // 
            // fileContentsEdit
            // 
            this.fileContentsEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.fileContentsEdit.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.fileContentsEdit.Location = new System.Drawing.Point(15, 71);
            this.fileContentsEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fileContentsEdit.Name = "fileContentsEdit";
            this.fileContentsEdit.Size = new System.Drawing.Size(503, 177);
            this.fileContentsEdit.TabIndex = 3;
            // 
            // filePathEdit
            // 
            this.filePathEdit.TabStop = true;
            this.filePathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.filePathEdit.Location = new System.Drawing.Point(15, 28);
            this.filePathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filePathEdit.Name = "filePathEdit";
            this.filePathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("resource.Image"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "Browse", null, true)});
            this.filePathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.filePathEdit.Settings.SaveDialog = true;
            this.filePathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.filePathEdit.Size = new System.Drawing.Size(503, 20);
            this.filePathEdit.TabIndex = 1;
            // 
            // CreateTextFileSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.encodingComboBox);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.createFolderCheckEdit);
            this.Controls.Add(this.overwriteModeComboBox);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.fileContentsEdit);
            this.Controls.Add(this.filePathEdit);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "CreateTextFileSettingsControl";
            this.Size = new System.Drawing.Size(530, 332);
            ((System.ComponentModel.ISupportInitialize)(this.encodingComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.createFolderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overwriteModeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filePathEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Editor controls created and placed by InitializeComponent; the two Update methods read
        /// from and write to them.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor filePathEdit;
        private FileListEditor fileContentsEdit;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private EnumComboBox overwriteModeComboBox;
        private DevExpress.XtraEditors.CheckEdit createFolderCheckEdit;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private DevExpress.XtraEditors.ComboBoxEdit encodingComboBox;
    }
}
