/*
 * Lets the user edit an FTPRenameFile action with a connection picker, the old and new file paths
 * and one checkbox, all laid out by InitializeComponent. UpdateUIFromSettings copies the four
 * settings fields into the controls, and UpdateSettingsFromUI copies them back, so the two methods
 * must stay field-for-field in step.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI;
namespace WelleNor.ActionSettingsUI2
{
internal sealed class FtpRenameSettingsPanel : ActionSettingsControl
    {
        private IContainer components;
        private LabelControl connectionLabel;
        private PathPopupEditor tFileToRename;
        private LabelControl labelDirectory;
        private CheckEdit checkIncludeSubfolders;
        private LabelControl labelNameHint;
        private PathPopupEditor tNewName;
        private ActionComboBoxEdit connectionSelector;

        public FtpRenameSettingsPanel()
        {
            InitializeComponent();
        }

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

        /// <summary>
        /// Builds and positions the seven controls. BeginInit/EndInit on each editor's properties
        /// and SuspendLayout/ResumeLayout bracket the changes so they take effect together rather
        /// than one at a time.
        /// </summary>
        private void InitializeComponent()
        {
            this.connectionSelector = new ActionComboBoxEdit();
            this.checkIncludeSubfolders = new CheckEdit();
            this.tNewName = new PathPopupEditor();
            this.labelNameHint = new LabelControl();
            this.tFileToRename = new PathPopupEditor();
            this.labelDirectory = new LabelControl();
            this.connectionLabel = new LabelControl();
            ((ISupportInitialize)(this.connectionSelector.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            ((ISupportInitialize)(this.tNewName.Settings)).BeginInit();
            ((ISupportInitialize)(this.tFileToRename.Settings)).BeginInit();
            this.SuspendLayout();
            this.connectionSelector.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.connectionSelector.Location = new Point(129, 12);
            this.connectionSelector.Margin = new Padding(3, 2, 3, 2);
            this.connectionSelector.Name = StringTable.ReadString(34213);
            this.connectionSelector.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.connectionSelector.Properties.DropDownRows = 20;
            this.connectionSelector.Size = new Size(364, 20);
            this.connectionSelector.TabIndex = 1;
            this.checkIncludeSubfolders.Location = new Point(15, 162);
            this.checkIncludeSubfolders.Margin = new Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = StringTable.ReadString(31470);
            this.checkIncludeSubfolders.Properties.Caption = StringTable.ReadString(34287);
            this.checkIncludeSubfolders.Size = new Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 6;
            this.tNewName.AllowDrop = true;
            this.tNewName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tNewName.Location = new Point(17, 123);
            this.tNewName.Margin = new Padding(3, 2, 3, 2);
            this.tNewName.Name = StringTable.ReadString(48968);
            this.tNewName.Settings.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.tNewName.Settings.SetFileFilter(FileFilterType.AllFiles);
            this.tNewName.Settings.TextEditStyle = TextEditStyles.Standard;
            this.tNewName.Size = new Size(475, 20);
            this.tNewName.TabIndex = 5;
            this.labelNameHint.Location = new Point(17, 105);
            this.labelNameHint.Margin = new Padding(3, 2, 3, 2);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new Size(69, 13);
            this.labelNameHint.TabIndex = 4;
            this.labelNameHint.Text = StringTable.ReadString(48991);
            this.tFileToRename.AllowDrop = true;
            this.tFileToRename.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tFileToRename.Location = new Point(17, 72);
            this.tFileToRename.Margin = new Padding(3, 2, 3, 2);
            this.tFileToRename.Name = StringTable.ReadString(49020);
            this.tFileToRename.Settings.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.tFileToRename.Settings.SetFileFilter(FileFilterType.AllFiles);
            this.tFileToRename.Settings.TextEditStyle = TextEditStyles.Standard;
            this.tFileToRename.Size = new Size(475, 20);
            this.tFileToRename.TabIndex = 3;
            this.labelDirectory.Location = new Point(17, 54);
            this.labelDirectory.Margin = new Padding(3, 2, 3, 2);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new Size(64, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = StringTable.ReadString(49043);
            this.connectionLabel.Location = new Point(17, 15);
            this.connectionLabel.Margin = new Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new Size(79, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(34326);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelector);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Controls.Add(this.tNewName);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.tFileToRename);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(49072);
            this.Size = new Size(517, 217);
            ((ISupportInitialize)(this.connectionSelector.Properties)).EndInit();
            ((ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            ((ISupportInitialize)(this.tNewName.Settings)).EndInit();
            ((ISupportInitialize)(this.tFileToRename.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void UpdateUIFromSettings()
        {
            // ActionSettings must be an FTPRenameFile; otherwise the as cast yields null and the
            // first member access throws.
            FTPRenameFile m_Settings = ActionSettings as FTPRenameFile;
            connectionSelector.SetValue(typeof(FTPDefineConnection), m_Settings.ftpConnectionId);
            CommonHelpers.SetValue(tFileToRename, m_Settings.oldFilePath);
            // This checkbox holds loggingEnabled.
            CommonHelpers.SetValue(checkIncludeSubfolders, m_Settings.loggingEnabled);
            CommonHelpers.SetValue(tNewName, m_Settings.newFilePath);
        }
        public override void UpdateSettingsFromUI()
        {
            FTPRenameFile m_Settings = ActionSettings as FTPRenameFile;
            // Writes back the same four fields that the load reads, so a field added to only one
            // of the two methods will not round-trip.
            m_Settings.ftpConnectionId = connectionSelector.GetValue();
            m_Settings.oldFilePath = CommonHelpers.GetValue(tFileToRename);
            m_Settings.loggingEnabled = CommonHelpers.GetValue(checkIncludeSubfolders);
            m_Settings.newFilePath = CommonHelpers.GetValue(tNewName);
        }
    }
}
