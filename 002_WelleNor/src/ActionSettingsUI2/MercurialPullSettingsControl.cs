/*
 * A WinForms panel that edits the settings of a MercurialPull action. InitializeComponent lays out
 * five path editors, two check boxes and their labels in one column at x=12. UpdateUIFromSettings
 * copies the action's seven fields into those controls, and UpdateSettingsFromUI writes the same
 * seven fields back. Control names and visible text come from StringTable lookups.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class MercurialPullSettingsControl : ActionSettingsControl
    {
        /// <summary>
        /// Disposed only when non-null; InitializeComponent here does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PathPopupEditor repository;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.CheckEdit updateWorkingCopy;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private PathPopupEditor source;
        private DevExpress.XtraEditors.CheckEdit force;
        private PathPopupEditor branch;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private PathPopupEditor revision;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private PathPopupEditor sshCommand;
        private DevExpress.XtraEditors.LabelControl sshCommandLabel;

        public MercurialPullSettingsControl()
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
        /// Every BeginInit is paired with an EndInit after all controls are added, inside
        /// SuspendLayout/ResumeLayout, so properties apply as one batch. Tab order follows the
        /// vertical layout: repository 1, ssh command 3, source 5, branch 7, revision 9, then the
        /// check boxes 10 and 11. The 484-pixel editors are anchored left and right, so they
        /// stretch with the 514-pixel panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.repository = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.updateWorkingCopy = new DevExpress.XtraEditors.CheckEdit();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.source = new PathPopupEditor();
            this.force = new DevExpress.XtraEditors.CheckEdit();
            this.branch = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.revision = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.sshCommand = new PathPopupEditor();
            this.sshCommandLabel = new DevExpress.XtraEditors.LabelControl();
            this.repository.Settings.BeginInit();
            this.updateWorkingCopy.Properties.BeginInit();
            this.source.Settings.BeginInit();
            this.force.Properties.BeginInit();
            this.branch.Settings.BeginInit();
            this.revision.Settings.BeginInit();
            this.sshCommand.Settings.BeginInit();
            this.SuspendLayout();
            // 
            // repository
            // 
            this.repository.AllowDrop = true;
            this.repository.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.repository.Location = new System.Drawing.Point(12, 30);
            this.repository.Name = StringTable.ReadString(32960);
            DevExpress.XtraEditors.Controls.EditorButton repositoryButton;
            repositoryButton = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5));
            this.repository.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { repositoryButton });
            this.repository.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.repository.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repository.Size = new System.Drawing.Size(484, 20);
            this.repository.TabIndex = 1;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(12, 11);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(56, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(32981);
            // 
            // updateWorkingCopy
            // 
            this.updateWorkingCopy.Location = new System.Drawing.Point(12, 256);
            this.updateWorkingCopy.Name = StringTable.ReadString(46091);
            this.updateWorkingCopy.Properties.Caption = StringTable.ReadString(23631);
            this.updateWorkingCopy.Size = new System.Drawing.Size(301, 19);
            this.updateWorkingCopy.TabIndex = 10;
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(12, 110);
            this.connectionSelectorLabel.Name = StringTable.ReadString(24688);
            this.connectionSelectorLabel.Size = new System.Drawing.Size(44, 13);
            this.connectionSelectorLabel.TabIndex = 4;
            this.connectionSelectorLabel.Text = StringTable.ReadString(33188);
            // 
            // source
            // 
            this.source.AllowDrop = true;
            this.source.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.source.Location = new System.Drawing.Point(12, 129);
            this.source.Name = StringTable.ReadString(31140);
            DevExpress.XtraEditors.Controls.EditorButton sourceButton;
            sourceButton = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5));
            this.source.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { sourceButton });
            this.source.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.source.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.source.Size = new System.Drawing.Size(484, 20);
            this.source.TabIndex = 5;
            // 
            // force
            // 
            this.force.Location = new System.Drawing.Point(12, 281);
            this.force.Name = StringTable.ReadString(83228);
            this.force.Properties.Caption = StringTable.ReadString(31070);
            this.force.Size = new System.Drawing.Size(301, 19);
            this.force.TabIndex = 11;
            // 
            // branch
            // 
            this.branch.AllowDrop = true;
            this.branch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.branch.Location = new System.Drawing.Point(12, 174);
            this.branch.Name = StringTable.ReadString(48387);
            DevExpress.XtraEditors.Controls.EditorButton branchButton;
            branchButton = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5));
            this.branch.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { branchButton });
            this.branch.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.branch.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.branch.Size = new System.Drawing.Size(484, 20);
            this.branch.TabIndex = 7;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(12, 155);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new System.Drawing.Size(50, 13);
            this.labelNameHint.TabIndex = 6;
            this.labelNameHint.Text = StringTable.ReadString(48404);
            // 
            // revision
            // 
            this.revision.AllowDrop = true;
            this.revision.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.revision.Location = new System.Drawing.Point(12, 219);
            this.revision.Name = StringTable.ReadString(48423);
            DevExpress.XtraEditors.Controls.EditorButton revisionButton;
            revisionButton = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5));
            this.revision.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { revisionButton });
            this.revision.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.revision.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.revision.Size = new System.Drawing.Size(484, 20);
            this.revision.TabIndex = 9;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(12, 200);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(37, 13);
            this.labelDirectory.TabIndex = 8;
            this.labelDirectory.Text = StringTable.ReadString(48444);
            // 
            // sshCommand
            // 
            this.sshCommand.AllowDrop = true;
            this.sshCommand.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sshCommand.Location = new System.Drawing.Point(12, 75);
            this.sshCommand.Name = StringTable.ReadString(69463);
            DevExpress.XtraEditors.Controls.EditorButton sshCommandButton;
            sshCommandButton = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5));
            this.sshCommand.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { sshCommandButton });
            this.sshCommand.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.sshCommand.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sshCommand.Size = new System.Drawing.Size(484, 20);
            this.sshCommand.TabIndex = 3;
            // 
            // sshCommandLabel
            // 
            this.sshCommandLabel.Location = new System.Drawing.Point(12, 56);
            this.sshCommandLabel.Name = StringTable.ReadString(24835);
            this.sshCommandLabel.Size = new System.Drawing.Size(92, 13);
            this.sshCommandLabel.TabIndex = 2;
            this.sshCommandLabel.Text = StringTable.ReadString(83241);
            // 
            // MercurialPullSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.revision);
            this.Controls.Add(this.branch);
            this.Controls.Add(this.source);
            this.Controls.Add(this.force);
            this.Controls.Add(this.updateWorkingCopy);
            this.Controls.Add(this.sshCommandLabel);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.sshCommand);
            this.Controls.Add(this.repository);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(83278);
            this.Size = new System.Drawing.Size(514, 321);
            this.repository.Settings.EndInit();
            this.updateWorkingCopy.Properties.EndInit();
            this.source.Settings.EndInit();
            this.force.Properties.EndInit();
            this.branch.Settings.EndInit();
            this.revision.Settings.EndInit();
            this.sshCommand.Settings.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override string GetName()
        {
            return StringTable.ReadString(82962);
        }

        /// <summary>
        /// Any field added here must also be added to UpdateSettingsFromUI, or edits to it will not
        /// be saved.
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.MercurialPull action = this.ActionSettings as WelleNor.Actions.MercurialPull;
            CommonHelpers.SetValue(this.repository, action.Repository);
            CommonHelpers.SetValue(this.force, action.force);
            CommonHelpers.SetValue(this.source, action.source);
            CommonHelpers.SetValue(this.updateWorkingCopy, action.updateWorkingCopy);
            CommonHelpers.SetValue(this.branch, action.branch);
            CommonHelpers.SetValue(this.revision, action.revision);
            CommonHelpers.SetValue(this.sshCommand, action.sshCommand);
        }

        /// <summary>
        /// Writes straight into the shared ActionSettings object, field for field as
        /// UpdateUIFromSettings reads them.
        /// </summary>
        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.MercurialPull action = this.ActionSettings as WelleNor.Actions.MercurialPull;
            action.Repository = CommonHelpers.GetValue(this.repository);
            action.force = CommonHelpers.GetValue(this.force);
            action.source = CommonHelpers.GetValue(this.source);
            action.updateWorkingCopy = CommonHelpers.GetValue(this.updateWorkingCopy);
            action.branch = CommonHelpers.GetValue(this.branch);
            action.revision = CommonHelpers.GetValue(this.revision);
            action.sshCommand = CommonHelpers.GetValue(this.sshCommand);
        }
    }
}
