/*
 * Settings panel for a Mercurial export action. It shows three path editors and four check boxes,
 * fills them from the action's fields with CommonHelpers.SetValue, and writes them back with
 * CommonHelpers.GetValue. ActionSettings must be assigned before either update method runs.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor.ActionSettingsUI;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class MercurialExportPanel : ActionSettingsControl
    {
        private IContainer components = null;
        private PathPopupEditor repositoryPath;
        private LabelControl connectionLabel;
        private CheckEdit replaceTarget;
        private CheckEdit partialExport;
        private CheckEdit deleteRemovedFiles;
        private PathPopupEditor targetPath;
        private LabelControl labelNameHint;
        private PathPopupEditor revision;
        private LabelControl labelDirectory;
        private CheckEdit deleteHgFolders;

        public MercurialExportPanel()
        {
            InitializeComponent();
        }

        public override string GetName()
        {
            return Res.S_CAPTION_HG_EXPORT;
        }

        public override void UpdateUIFromSettings()
        {
            // The as-cast yields null for any other target type, so ActionSettings must be
            // an Actions.MercurialExport or this method throws.
            Actions.MercurialExport set = ActionSettings as Actions.MercurialExport;

            CommonHelpers.SetValue(repositoryPath, set.Repository);
            CommonHelpers.SetValue(targetPath, set.exportDirectory);
            CommonHelpers.SetValue(replaceTarget, set.cleanupDir);
            CommonHelpers.SetValue(revision, set.revision);
            CommonHelpers.SetValue(partialExport, set.includeSubDirs);
            CommonHelpers.SetValue(deleteRemovedFiles, set.includeSubRepos);
            CommonHelpers.SetValue(deleteHgFolders, set.subReposIncludeSwitches);
        }

        public override void UpdateSettingsFromUI()
        {
            // This uses the same cast as UpdateUIFromSettings, so it also requires a
            // MercurialExport. It pairs each control with the same field as that method, so a
            // control and its field stay matched in both directions.
            Actions.MercurialExport set = ActionSettings as Actions.MercurialExport;

            set.Repository = CommonHelpers.GetValue(repositoryPath);
            set.exportDirectory = CommonHelpers.GetValue(targetPath);
            set.cleanupDir = CommonHelpers.GetValue(replaceTarget);
            set.revision = CommonHelpers.GetValue(revision);
            set.includeSubDirs = CommonHelpers.GetValue(partialExport);
            set.includeSubRepos = CommonHelpers.GetValue(deleteRemovedFiles);
            set.subReposIncludeSwitches = CommonHelpers.GetValue(deleteHgFolders);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class is disposed last, after this panel's own container has been released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout runs from top to bottom, and tab indexes 0–9 put each label before its editor.
        /// The BeginInit/EndInit pairs make each editor apply its settings at once rather than one
        /// property at a time. SuspendLayout, ResumeLayout(false) and PerformLayout together lay
        /// out the controls in a single pass.
        /// </summary>
        private void InitializeComponent()
        {
            repositoryPath = new PathPopupEditor();
            connectionLabel = new LabelControl();
            replaceTarget = new CheckEdit();
            partialExport = new CheckEdit();
            deleteRemovedFiles = new CheckEdit();
            targetPath = new PathPopupEditor();
            labelNameHint = new LabelControl();
            revision = new PathPopupEditor();
            labelDirectory = new LabelControl();
            deleteHgFolders = new CheckEdit();
            ((ISupportInitialize)(repositoryPath.Settings)).BeginInit();
            ((ISupportInitialize)(replaceTarget.Properties)).BeginInit();
            ((ISupportInitialize)(partialExport.Properties)).BeginInit();
            ((ISupportInitialize)(deleteRemovedFiles.Properties)).BeginInit();
            ((ISupportInitialize)(targetPath.Settings)).BeginInit();
            ((ISupportInitialize)(revision.Settings)).BeginInit();
            ((ISupportInitialize)(deleteHgFolders.Properties)).BeginInit();
            SuspendLayout();
            // 
            // repositoryPath
            // 
            repositoryPath.AllowDrop = true;
            repositoryPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            repositoryPath.Location = new Point(13, 30);
            repositoryPath.Name = StringTable.ReadString(32960);
            repositoryPath.Settings.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryPath.Settings.SetFileFilter(FileFilterType.AllFiles);
            repositoryPath.Settings.TextEditStyle = TextEditStyles.Standard;
            repositoryPath.Size = new Size(461, 20);
            repositoryPath.TabIndex = 1;
            // 
            // connectionLabel
            // 
            connectionLabel.Location = new Point(13, 11);
            connectionLabel.Name = StringTable.ReadString(24017);
            connectionLabel.Size = new Size(56, 13);
            connectionLabel.TabIndex = 0;
            connectionLabel.Text = StringTable.ReadString(32981);
            // 
            // replaceTarget
            // 
            replaceTarget.Location = new Point(13, 161);
            replaceTarget.Name = StringTable.ReadString(33004);
            replaceTarget.Properties.Caption = StringTable.ReadString(33029);
            replaceTarget.Size = new Size(224, 19);
            replaceTarget.TabIndex = 6;
            // 
            // partialExport
            // 
            partialExport.Location = new Point(13, 186);
            partialExport.Name = StringTable.ReadString(19354);
            partialExport.Properties.Caption = StringTable.ReadString(33056);
            partialExport.Size = new Size(301, 19);
            partialExport.TabIndex = 7;
            // 
            // deleteRemovedFiles
            // 
            deleteRemovedFiles.Location = new Point(13, 211);
            deleteRemovedFiles.Name = StringTable.ReadString(33103);
            deleteRemovedFiles.Properties.Caption = StringTable.ReadString(33110);
            deleteRemovedFiles.Size = new Size(237, 19);
            deleteRemovedFiles.TabIndex = 8;
            // 
            // targetPath
            // 
            targetPath.AllowDrop = true;
            targetPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            targetPath.Location = new Point(13, 75);
            targetPath.Name = StringTable.ReadString(33167);
            targetPath.Settings.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            targetPath.Settings.SetFileFilter(FileFilterType.AllFiles);
            targetPath.Settings.TextEditStyle = TextEditStyles.Standard;
            targetPath.Size = new Size(461, 20);
            targetPath.TabIndex = 3;
            // 
            // labelNameHint
            // 
            labelNameHint.Location = new Point(13, 56);
            labelNameHint.Name = StringTable.ReadString(24394);
            labelNameHint.Size = new Size(57, 13);
            labelNameHint.TabIndex = 2;
            labelNameHint.Text = StringTable.ReadString(30150);
            // 
            // revision
            // 
            revision.AllowDrop = true;
            revision.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            revision.Location = new Point(13, 120);
            revision.Name = StringTable.ReadString(31140);
            revision.Settings.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            revision.Settings.SetFileFilter(FileFilterType.AllFiles);
            revision.Settings.TextEditStyle = TextEditStyles.Standard;
            revision.Size = new Size(461, 20);
            revision.TabIndex = 5;
            // 
            // labelDirectory
            // 
            labelDirectory.Location = new Point(13, 101);
            labelDirectory.Name = StringTable.ReadString(24541);
            labelDirectory.Size = new Size(44, 13);
            labelDirectory.TabIndex = 4;
            labelDirectory.Text = StringTable.ReadString(33188);
            // 
            // deleteHgFolders
            // 
            deleteHgFolders.Location = new Point(13, 236);
            deleteHgFolders.Name = StringTable.ReadString(33207);
            deleteHgFolders.Properties.Caption = StringTable.ReadString(33222);
            deleteHgFolders.Size = new Size(262, 19);
            deleteHgFolders.TabIndex = 9;
            // 
            // MercurialExportPanel
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(deleteHgFolders);
            Controls.Add(deleteRemovedFiles);
            Controls.Add(partialExport);
            Controls.Add(replaceTarget);
            Controls.Add(labelDirectory);
            Controls.Add(labelNameHint);
            Controls.Add(connectionLabel);
            Controls.Add(revision);
            Controls.Add(targetPath);
            Controls.Add(repositoryPath);
            Margin = new Padding(3, 2, 3, 2);
            Name = StringTable.ReadString(33279);
            Size = new Size(493, 273);
            ((ISupportInitialize)(repositoryPath.Settings)).EndInit();
            ((ISupportInitialize)(replaceTarget.Properties)).EndInit();
            ((ISupportInitialize)(partialExport.Properties)).EndInit();
            ((ISupportInitialize)(deleteRemovedFiles.Properties)).EndInit();
            ((ISupportInitialize)(targetPath.Settings)).EndInit();
            ((ISupportInitialize)(revision.Settings)).EndInit();
            ((ISupportInitialize)(deleteHgFolders.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
