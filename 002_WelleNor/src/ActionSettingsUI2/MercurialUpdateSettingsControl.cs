/*
 * Edits the settings of a MercurialUpdate action through three path editors and two check boxes.
 * UpdateUIFromSettings copies the action's Repository, Revision, Clean, Merge and TargetPath into
 * the editors with CommonHelpers.SetValue. UpdateSettingsFromUI writes the same five values back
 * with CommonHelpers.GetValue.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Provides a UI for the MercurialUpdate class
    /// </summary>
    internal sealed class MercurialUpdateSettingsControl : ActionSettingsControl
    {
        private IContainer components;
        private PathPopupEditor Repository;
        private LabelControl connectionLabel;
        private CheckEdit Clean;
        private PathPopupEditor Revision;
        private LabelControl connectionSelectorLabel;
        private CheckEdit Merge;
        private PathPopupEditor TargetPath;
        private LabelControl labelNameHint;

        public MercurialUpdateSettingsControl()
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
        /// Each editor's settings are wrapped in BeginInit and EndInit, and layout stays suspended
        /// until PerformLayout, so the control lays out once. TabIndex 0 to 7 follows the
        /// top-to-bottom positions, from y 11 to y 184.
        /// </summary>
        private void InitializeComponent()
        {
            this.Repository = new PathPopupEditor();
            this.connectionLabel = new LabelControl();
            this.Clean = new CheckEdit();
            this.Revision = new PathPopupEditor();
            this.connectionSelectorLabel = new LabelControl();
            this.Merge = new CheckEdit();
            this.TargetPath = new PathPopupEditor();
            this.labelNameHint = new LabelControl();
            ((ISupportInitialize)(this.Repository.Settings)).BeginInit();
            ((ISupportInitialize)(this.Clean.Properties)).BeginInit();
            ((ISupportInitialize)(this.Revision.Settings)).BeginInit();
            ((ISupportInitialize)(this.Merge.Properties)).BeginInit();
            ((ISupportInitialize)(this.TargetPath.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // Repository
            // 
            this.Repository.AllowDrop = true;
            this.Repository.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Repository.Location = new Point(9, 30);
            this.Repository.Name = StringTable.ReadString(32960);
            this.Repository.Settings.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.Repository.Settings.SetFileFilter(FileFilterType.AllFiles);
            this.Repository.Settings.TextEditStyle = TextEditStyles.Standard;
            this.Repository.Size = new Size(409, 20);
            this.Repository.TabIndex = 1;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new Point(9, 11);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new Size(56, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(32981);
            // 
            // Clean
            // 
            this.Clean.Location = new Point(9, 159);
            this.Clean.Name = StringTable.ReadString(101987);
            this.Clean.Properties.Caption = StringTable.ReadString(101998);
            this.Clean.Size = new Size(168, 19);
            this.Clean.TabIndex = 6;
            // 
            // Revision
            // 
            this.Revision.AllowDrop = true;
            this.Revision.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Revision.Location = new Point(9, 75);
            this.Revision.Name = StringTable.ReadString(31140);
            this.Revision.Settings.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.Revision.Settings.SetFileFilter(FileFilterType.AllFiles);
            this.Revision.Settings.TextEditStyle = TextEditStyles.Standard;
            this.Revision.Size = new Size(409, 20);
            this.Revision.TabIndex = 3;
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new Point(9, 56);
            this.connectionSelectorLabel.Name = StringTable.ReadString(24688);
            this.connectionSelectorLabel.Size = new Size(44, 13);
            this.connectionSelectorLabel.TabIndex = 2;
            this.connectionSelectorLabel.Text = StringTable.ReadString(33188);
            // 
            // Merge
            // 
            this.Merge.Location = new Point(9, 184);
            this.Merge.Name = StringTable.ReadString(102009);
            this.Merge.Size = new Size(168, 19);
            this.Merge.TabIndex = 7;
            // 
            // TargetPath
            // 
            this.TargetPath.AllowDrop = true;
            this.TargetPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TargetPath.Location = new Point(9, 120);
            this.TargetPath.Name = StringTable.ReadString(61883);
            this.TargetPath.Settings.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.TargetPath.Settings.SetFileFilter(FileFilterType.AllFiles);
            this.TargetPath.Settings.TextEditStyle = TextEditStyles.Standard;
            this.TargetPath.Size = new Size(409, 20);
            this.TargetPath.TabIndex = 5;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new Point(9, 101);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new Size(27, 13);
            this.labelNameHint.TabIndex = 4;
            this.labelNameHint.Text = StringTable.ReadString(61892);
            // 
            // MercurialUpdateSettingsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.Merge);
            this.Controls.Add(this.Clean);
            this.Controls.Add(this.TargetPath);
            this.Controls.Add(this.Revision);
            this.Controls.Add(this.Repository);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(102020);
            this.Size = new Size(434, 227);
            ((ISupportInitialize)(this.Repository.Settings)).EndInit();
            ((ISupportInitialize)(this.Clean.Properties)).EndInit();
            ((ISupportInitialize)(this.Revision.Settings)).EndInit();
            ((ISupportInitialize)(this.Merge.Properties)).EndInit();
            ((ISupportInitialize)(this.TargetPath.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override string GetName() { return "Mercurial Update"; }

        public override void UpdateUIFromSettings()
        {
            MercurialUpdate settings = ActionSettings as MercurialUpdate;
            CommonHelpers.SetValue(Repository, settings.Repository);
            CommonHelpers.SetValue(Revision, settings.Revision);
            CommonHelpers.SetValue(Clean, settings.Clean);
            CommonHelpers.SetValue(Merge, settings.Merge);
            CommonHelpers.SetValue(TargetPath, settings.TargetPath);
        }

        /// <summary>
        /// Writes to the ActionSettings object in place, since the control keeps no separate copy
        /// of the settings.
        /// </summary>
        public override void UpdateSettingsFromUI()
        {
            MercurialUpdate settings = ActionSettings as MercurialUpdate;
            settings.Repository = CommonHelpers.GetValue(Repository);
            settings.Revision = CommonHelpers.GetValue(Revision);
            settings.Clean = CommonHelpers.GetValue(Clean);
            settings.Merge = CommonHelpers.GetValue(Merge);
            settings.TargetPath = CommonHelpers.GetValue(TargetPath);
        }
    }
}
