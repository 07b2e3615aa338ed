/*
 * Two-way binding between one SubVersionAction object and a scrolling WinForms panel built from
 * DevExpress editors. InitializeComponent lays out five fixed labels, five PathPopupEditor text
 * fields and nineteen check boxes, all inside one docked scrollable container.
 * UpdateUIFromSettings copies twenty-four properties from the action into those editors, and
 * UpdateSettingsFromUI writes the same twenty-four back, pairing each property with the same
 * control in both methods. The base class must assign ActionSettings before either method runs,
 * and the controls must already exist, so the constructor has to finish first.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using DevExpress;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using WelleNor;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Settings panel for the SubVersionAction step. The base class hands it the step through
    /// ActionSettings, then calls UpdateUIFromSettings to fill the controls and
    /// UpdateSettingsFromUI to store them.
    /// </summary>
    internal sealed class SubVersionSettingsPanel : ActionSettingsControl
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it;
        /// the child controls are released through the Controls collection when base.Dispose runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Docked to Fill, it holds every label and editor, so the panel scrolls once the host is
        /// shorter than the 763-pixel layout.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.CheckEdit checkCleanupFirst;
        private DevExpress.XtraEditors.CheckEdit checkTrustServerCertificate;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        /// <summary>
        /// The top editor (y = 29), under the label "svn_clone"; it round-trips the Revision
        /// string.
        /// </summary>
        private PathPopupEditor editRevision;
        private DevExpress.XtraEditors.CheckEdit checkUseCredentials;
        private DevExpress.XtraEditors.CheckEdit checkStripWhitespace;
        private DevExpress.XtraEditors.CheckEdit checkUseLocalCopy;
        private DevExpress.XtraEditors.CheckEdit checkForceOverwrite;
        private DevExpress.XtraEditors.CheckEdit checkPreserveEol;
        private DevExpress.XtraEditors.CheckEdit checkPreserveTimestamps;
        private DevExpress.XtraEditors.CheckEdit checkRequireVersion;
        private DevExpress.XtraEditors.CheckEdit checkProxyEnabled;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.LabelControl labelWorkingCopy;
        private PathPopupEditor editProxyHost;
        private PathPopupEditor editPassword;
        private PathPopupEditor editUserName;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private PathPopupEditor editProxyUser;
        private DevExpress.XtraEditors.CheckEdit checkShowDiff;
        private DevExpress.XtraEditors.CheckEdit checkIgnoreKeywords;
        private DevExpress.XtraEditors.CheckEdit checkIgnoreExternals;
        private DevExpress.XtraEditors.CheckEdit checkExportOnly;
        private DevExpress.XtraEditors.CheckEdit checkNonInteractive;
        private DevExpress.XtraEditors.CheckEdit checkIsEnabled;
        private DevExpress.XtraEditors.CheckEdit checkRecursive;
        private DevExpress.XtraEditors.CheckEdit checkAllowMixedRevisions;
        private DevExpress.XtraEditors.CheckEdit checkKeepLocalChanges;

        /// <summary>
        /// The controls exist only after this call, so UpdateUIFromSettings and
        /// UpdateSettingsFromUI may only run on a constructed instance.
        /// </summary>
        public SubVersionSettingsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The components check guards the null container; child controls are still disposed by the
        /// base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.labelWorkingCopy = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.editProxyUser = new PathPopupEditor();
            this.editProxyHost = new PathPopupEditor();
            this.editPassword = new PathPopupEditor();
            this.editUserName = new PathPopupEditor();
            this.editRevision = new PathPopupEditor();
            this.checkKeepLocalChanges = new DevExpress.XtraEditors.CheckEdit();
            this.checkRecursive = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowMixedRevisions = new DevExpress.XtraEditors.CheckEdit();
            this.checkShowDiff = new DevExpress.XtraEditors.CheckEdit();
            this.checkIgnoreKeywords = new DevExpress.XtraEditors.CheckEdit();
            this.checkIgnoreExternals = new DevExpress.XtraEditors.CheckEdit();
            this.checkExportOnly = new DevExpress.XtraEditors.CheckEdit();
            this.checkNonInteractive = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.checkUseCredentials = new DevExpress.XtraEditors.CheckEdit();
            this.checkStripWhitespace = new DevExpress.XtraEditors.CheckEdit();
            this.checkUseLocalCopy = new DevExpress.XtraEditors.CheckEdit();
            this.checkForceOverwrite = new DevExpress.XtraEditors.CheckEdit();
            this.checkPreserveEol = new DevExpress.XtraEditors.CheckEdit();
            this.checkPreserveTimestamps = new DevExpress.XtraEditors.CheckEdit();
            this.checkRequireVersion = new DevExpress.XtraEditors.CheckEdit();
            this.checkProxyEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.checkTrustServerCertificate = new DevExpress.XtraEditors.CheckEdit();
            this.checkCleanupFirst = new DevExpress.XtraEditors.CheckEdit();
            this.scrollableControl.SuspendLayout();
            this.editProxyUser.Settings.BeginInit();
            this.editProxyHost.Settings.BeginInit();
            this.editPassword.Settings.BeginInit();
            this.editUserName.Settings.BeginInit();
            this.editRevision.Settings.BeginInit();
            this.checkKeepLocalChanges.Properties.BeginInit();
            this.checkRecursive.Properties.BeginInit();
            this.checkAllowMixedRevisions.Properties.BeginInit();
            this.checkShowDiff.Properties.BeginInit();
            this.checkIgnoreKeywords.Properties.BeginInit();
            this.checkIgnoreExternals.Properties.BeginInit();
            this.checkExportOnly.Properties.BeginInit();
            this.checkNonInteractive.Properties.BeginInit();
            this.checkIsEnabled.Properties.BeginInit();
            this.checkUseCredentials.Properties.BeginInit();
            this.checkStripWhitespace.Properties.BeginInit();
            this.checkUseLocalCopy.Properties.BeginInit();
            this.checkForceOverwrite.Properties.BeginInit();
            this.checkPreserveEol.Properties.BeginInit();
            this.checkPreserveTimestamps.Properties.BeginInit();
            this.checkRequireVersion.Properties.BeginInit();
            this.checkProxyEnabled.Properties.BeginInit();
            this.checkTrustServerCertificate.Properties.BeginInit();
            this.checkCleanupFirst.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.labelNameHint);
            this.scrollableControl.Controls.Add(this.connectionSelectorLabel);
            this.scrollableControl.Controls.Add(this.labelDirectory);
            this.scrollableControl.Controls.Add(this.labelWorkingCopy);
            this.scrollableControl.Controls.Add(this.connectionLabel);
            this.scrollableControl.Controls.Add(this.editProxyUser);
            this.scrollableControl.Controls.Add(this.editProxyHost);
            this.scrollableControl.Controls.Add(this.editPassword);
            this.scrollableControl.Controls.Add(this.editUserName);
            this.scrollableControl.Controls.Add(this.editRevision);
            this.scrollableControl.Controls.Add(this.checkKeepLocalChanges);
            this.scrollableControl.Controls.Add(this.checkRecursive);
            this.scrollableControl.Controls.Add(this.checkAllowMixedRevisions);
            this.scrollableControl.Controls.Add(this.checkShowDiff);
            this.scrollableControl.Controls.Add(this.checkIgnoreKeywords);
            this.scrollableControl.Controls.Add(this.checkIgnoreExternals);
            this.scrollableControl.Controls.Add(this.checkExportOnly);
            this.scrollableControl.Controls.Add(this.checkNonInteractive);
            this.scrollableControl.Controls.Add(this.checkIsEnabled);
            this.scrollableControl.Controls.Add(this.checkUseCredentials);
            this.scrollableControl.Controls.Add(this.checkStripWhitespace);
            this.scrollableControl.Controls.Add(this.checkUseLocalCopy);
            this.scrollableControl.Controls.Add(this.checkForceOverwrite);
            this.scrollableControl.Controls.Add(this.checkPreserveEol);
            this.scrollableControl.Controls.Add(this.checkPreserveTimestamps);
            this.scrollableControl.Controls.Add(this.checkRequireVersion);
            this.scrollableControl.Controls.Add(this.checkProxyEnabled);
            this.scrollableControl.Controls.Add(this.checkTrustServerCertificate);
            this.scrollableControl.Controls.Add(this.checkCleanupFirst);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 0);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(687, 763);
            this.scrollableControl.TabIndex = 0;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(16, 200);
            this.labelNameHint.Name = "labelNameHint";
            this.labelNameHint.Size = new System.Drawing.Size(47, 13);
            this.labelNameHint.TabIndex = 8;
            this.labelNameHint.Text = "Destination";
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(16, 153);
            this.connectionSelectorLabel.Name = "connectionSelectorLabel";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(82, 13);
            this.connectionSelectorLabel.TabIndex = 6;
            this.connectionSelectorLabel.Text = "Pattern2Compare";
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(16, 104);
            this.labelDirectory.Name = "labelDirectory";
            this.labelDirectory.Size = new System.Drawing.Size(77, 13);
            this.labelDirectory.TabIndex = 4;
            this.labelDirectory.Text = "Pattern2Search";
            // 
            // labelWorkingCopy
            // 
            this.labelWorkingCopy.Location = new System.Drawing.Point(16, 58);
            this.labelWorkingCopy.Name = "labelWorkingCopy";
            this.labelWorkingCopy.Size = new System.Drawing.Size(71, 13);
            this.labelWorkingCopy.TabIndex = 2;
            this.labelWorkingCopy.Text = "Working Copy";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(16, 10);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(51, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "svn_clone";
            // 
            // editProxyUser
            // 
            this.editProxyUser.AllowDrop = true;
            this.editProxyUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editProxyUser.Location = new System.Drawing.Point(16, 219);
            this.editProxyUser.Name = "editProxyUser";
            this.editProxyUser.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editProxyUser.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editProxyUser.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editProxyUser.Size = new System.Drawing.Size(656, 20);
            this.editProxyUser.TabIndex = 9;
            // 
            // editProxyHost
            // 
            this.editProxyHost.AllowDrop = true;
            this.editProxyHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editProxyHost.Location = new System.Drawing.Point(16, 172);
            this.editProxyHost.Name = "editProxyHost";
            this.editProxyHost.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editProxyHost.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editProxyHost.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editProxyHost.Size = new System.Drawing.Size(656, 20);
            this.editProxyHost.TabIndex = 7;
            // 
            // editPassword
            // 
            this.editPassword.AllowDrop = true;
            this.editPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editPassword.Location = new System.Drawing.Point(16, 123);
            this.editPassword.Name = "editPassword";
            this.editPassword.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editPassword.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editPassword.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editPassword.Size = new System.Drawing.Size(656, 20);
            this.editPassword.TabIndex = 5;
            // 
            // editUserName
            // 
            this.editUserName.AllowDrop = true;
            this.editUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editUserName.Location = new System.Drawing.Point(16, 77);
            this.editUserName.Name = "editUserName";
            this.editUserName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editUserName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editUserName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editUserName.Size = new System.Drawing.Size(656, 20);
            this.editUserName.TabIndex = 3;
            // 
            // editRevision
            // 
            this.editRevision.AllowDrop = true;
            this.editRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editRevision.Location = new System.Drawing.Point(16, 29);
            this.editRevision.Name = "editRevision";
            this.editRevision.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editRevision.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editRevision.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editRevision.Size = new System.Drawing.Size(656, 20);
            this.editRevision.TabIndex = 1;
            // 
            // checkKeepLocalChanges
            // 
            this.checkKeepLocalChanges.Location = new System.Drawing.Point(16, 732);
            this.checkKeepLocalChanges.Name = "checkKeepLocalChanges";
            this.checkKeepLocalChanges.Properties.Caption = "Recursive";
            this.checkKeepLocalChanges.Size = new System.Drawing.Size(467, 19);
            this.checkKeepLocalChanges.TabIndex = 28;
            // 
            // checkRecursive
            // 
            this.checkRecursive.Location = new System.Drawing.Point(16, 374);
            this.checkRecursive.Name = "checkRecursive";
            this.checkRecursive.Properties.Caption = "Force";
            this.checkRecursive.Size = new System.Drawing.Size(467, 19);
            this.checkRecursive.TabIndex = 15;
            // 
            // checkAllowMixedRevisions
            // 
            this.checkAllowMixedRevisions.Location = new System.Drawing.Point(16, 707);
            this.checkAllowMixedRevisions.Name = "checkAllowMixedRevisions";
            this.checkAllowMixedRevisions.Properties.Caption = "Process Nested Externals";
            this.checkAllowMixedRevisions.Size = new System.Drawing.Size(467, 19);
            this.checkAllowMixedRevisions.TabIndex = 27;
            // 
            // checkShowDiff
            // 
            this.checkShowDiff.Location = new System.Drawing.Point(16, 682);
            this.checkShowDiff.Name = "checkShowDiff";
            this.checkShowDiff.Properties.Caption = "Keep  Local  Changes";
            this.checkShowDiff.Size = new System.Drawing.Size(467, 19);
            this.checkShowDiff.TabIndex = 26;
            // 
            // checkIgnoreKeywords
            // 
            this.checkIgnoreKeywords.Location = new System.Drawing.Point(16, 409);
            this.checkIgnoreKeywords.Name = "checkIgnoreKeywords";
            this.checkIgnoreKeywords.Properties.Caption = "Ignore Externals";
            this.checkIgnoreKeywords.Size = new System.Drawing.Size(467, 19);
            this.checkIgnoreKeywords.TabIndex = 16;
            // 
            // checkIgnoreExternals
            // 
            this.checkIgnoreExternals.Location = new System.Drawing.Point(16, 349);
            this.checkIgnoreExternals.Name = "checkIgnoreExternals";
            this.checkIgnoreExternals.Properties.Caption = "NonRecursive";
            this.checkIgnoreExternals.Size = new System.Drawing.Size(467, 19);
            this.checkIgnoreExternals.TabIndex = 14;
            // 
            // checkExportOnly
            // 
            this.checkExportOnly.Location = new System.Drawing.Point(16, 657);
            this.checkExportOnly.Name = "checkExportOnly";
            this.checkExportOnly.Properties.Caption = "Local";
            this.checkExportOnly.Size = new System.Drawing.Size(467, 19);
            this.checkExportOnly.TabIndex = 25;
            // 
            // checkNonInteractive
            // 
            this.checkNonInteractive.Location = new System.Drawing.Point(16, 434);
            this.checkNonInteractive.Name = "checkNonInteractive";
            this.checkNonInteractive.Properties.Caption = "Remote";
            this.checkNonInteractive.Size = new System.Drawing.Size(467, 19);
            this.checkNonInteractive.TabIndex = 17;
            // 
            // checkIsEnabled
            // 
            this.checkIsEnabled.Location = new System.Drawing.Point(16, 632);
            this.checkIsEnabled.Name = "checkIsEnabled";
            this.checkIsEnabled.Properties.Caption = "LocalAndRemote";
            this.checkIsEnabled.Size = new System.Drawing.Size(467, 19);
            this.checkIsEnabled.TabIndex = 24;
            // 
            // checkUseCredentials
            // 
            this.checkUseCredentials.Location = new System.Drawing.Point(16, 607);
            this.checkUseCredentials.Name = "checkUseCredentials";
            this.checkUseCredentials.Properties.Caption = "IgnoreAncestry";
            this.checkUseCredentials.Size = new System.Drawing.Size(467, 19);
            this.checkUseCredentials.TabIndex = 23;
            // 
            // checkStripWhitespace
            // 
            this.checkStripWhitespace.Location = new System.Drawing.Point(16, 582);
            this.checkStripWhitespace.Name = "checkStripWhitespace";
            this.checkStripWhitespace.Properties.Caption = "AddMissing";
            this.checkStripWhitespace.Size = new System.Drawing.Size(467, 19);
            this.checkStripWhitespace.TabIndex = 22;
            // 
            // checkUseLocalCopy
            // 
            this.checkUseLocalCopy.Location = new System.Drawing.Point(16, 547);
            this.checkUseLocalCopy.Name = "checkUseLocalCopy";
            this.checkUseLocalCopy.Properties.Caption = "Show Ignore";
            this.checkUseLocalCopy.Size = new System.Drawing.Size(467, 19);
            this.checkUseLocalCopy.TabIndex = 21;
            // 
            // checkForceOverwrite
            // 
            this.checkForceOverwrite.Location = new System.Drawing.Point(16, 299);
            this.checkForceOverwrite.Name = "checkForceOverwrite";
            this.checkForceOverwrite.Properties.Caption = "DryRun";
            this.checkForceOverwrite.Size = new System.Drawing.Size(467, 19);
            this.checkForceOverwrite.TabIndex = 12;
            // 
            // checkPreserveEol
            // 
            this.checkPreserveEol.Location = new System.Drawing.Point(16, 484);
            this.checkPreserveEol.Name = "checkPreserveEol";
            this.checkPreserveEol.Properties.Caption = "Resolve Conflicts";
            this.checkPreserveEol.Size = new System.Drawing.Size(467, 19);
            this.checkPreserveEol.TabIndex = 19;
            // 
            // checkPreserveTimestamps
            // 
            this.checkPreserveTimestamps.Location = new System.Drawing.Point(16, 324);
            this.checkPreserveTimestamps.Name = "checkPreserveTimestamps";
            this.checkPreserveTimestamps.Properties.Caption = "Ignore Keywords";
            this.checkPreserveTimestamps.Size = new System.Drawing.Size(467, 19);
            this.checkPreserveTimestamps.TabIndex = 13;
            // 
            // checkRequireVersion
            // 
            this.checkRequireVersion.Location = new System.Drawing.Point(16, 274);
            this.checkRequireVersion.Name = "checkRequireVersion";
            this.checkRequireVersion.Properties.Caption = "Update";
            this.checkRequireVersion.Size = new System.Drawing.Size(467, 19);
            this.checkRequireVersion.TabIndex = 11;
            // 
            // checkProxyEnabled
            // 
            this.checkProxyEnabled.Location = new System.Drawing.Point(16, 459);
            this.checkProxyEnabled.Name = "checkProxyEnabled";
            this.checkProxyEnabled.Properties.Caption = "Revert";
            this.checkProxyEnabled.Size = new System.Drawing.Size(467, 19);
            this.checkProxyEnabled.TabIndex = 18;
            // 
            // checkTrustServerCertificate
            // 
            this.checkTrustServerCertificate.Location = new System.Drawing.Point(16, 249);
            this.checkTrustServerCertificate.Name = "checkTrustServerCertificate";
            this.checkTrustServerCertificate.Properties.Caption = "UpdateOnly";
            this.checkTrustServerCertificate.Size = new System.Drawing.Size(467, 19);
            this.checkTrustServerCertificate.TabIndex = 10;
            // 
            // checkCleanupFirst
            // 
            this.checkCleanupFirst.Location = new System.Drawing.Point(16, 522);
            this.checkCleanupFirst.Name = "checkCleanupFirst";
            this.checkCleanupFirst.Properties.Caption = "Diff Merge Tool";
            this.checkCleanupFirst.Size = new System.Drawing.Size(467, 19);
            this.checkCleanupFirst.TabIndex = 20;
            // 
            // SubVersionActionEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scrollableControl);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SubVersionActionEditor";
            this.Size = new System.Drawing.Size(687, 763);
            this.scrollableControl.ResumeLayout(false);
            this.scrollableControl.PerformLayout();
            this.editProxyUser.Settings.EndInit();
            this.editProxyHost.Settings.EndInit();
            this.editPassword.Settings.EndInit();
            this.editUserName.Settings.EndInit();
            this.editRevision.Settings.EndInit();
            this.checkKeepLocalChanges.Properties.EndInit();
            this.checkRecursive.Properties.EndInit();
            this.checkAllowMixedRevisions.Properties.EndInit();
            this.checkShowDiff.Properties.EndInit();
            this.checkIgnoreKeywords.Properties.EndInit();
            this.checkIgnoreExternals.Properties.EndInit();
            this.checkExportOnly.Properties.EndInit();
            this.checkNonInteractive.Properties.EndInit();
            this.checkIsEnabled.Properties.EndInit();
            this.checkUseCredentials.Properties.EndInit();
            this.checkStripWhitespace.Properties.EndInit();
            this.checkUseLocalCopy.Properties.EndInit();
            this.checkForceOverwrite.Properties.EndInit();
            this.checkPreserveEol.Properties.EndInit();
            this.checkPreserveTimestamps.Properties.EndInit();
            this.checkRequireVersion.Properties.EndInit();
            this.checkProxyEnabled.Properties.EndInit();
            this.checkTrustServerCertificate.Properties.EndInit();
            this.checkCleanupFirst.Properties.EndInit();
            this.ResumeLayout(false);

}
        
        #endregion

        /// <summary>
        /// Returns a constant and does not read ActionSettings, so it works before any settings are
        /// assigned.
        /// </summary>
        public override string GetName() {
            return "SvnClone";
        }

        /// <summary>
        /// Copies the stored step settings into the controls. Call it after ActionSettings is
        /// set and after InitializeComponent has created the controls.
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            // ActionSettings must be a SubVersionAction before this runs. The "as" cast
            // yields null for any other type or for null, and the first property read below then
            // throws a NullReferenceException.
            WelleNor.Actions.SubVersionAction subversionAction = this.ActionSettings as WelleNor.Actions.SubVersionAction;
            
            // Each call targets a different control and a different property, so their order does
            // not change the result.
            CommonHelpers.SetValue(this.checkIgnoreExternals, subversionAction.IgnoreExternals);
            CommonHelpers.SetValue(this.checkRecursive, subversionAction.Recursive);
            // The box captioned "Update" in InitializeComponent carries the Quiet property, not a
            // version requirement.
            CommonHelpers.SetValue(this.checkRequireVersion, subversionAction.Quiet);
            // The editor text is set to the Revision string; the other four path editors follow
            // the same pattern further down.
            CommonHelpers.SetValue(this.editRevision, subversionAction.Revision);
            // The box captioned "DryRun" holds ForceOverwrite.
            CommonHelpers.SetValue(this.checkForceOverwrite, subversionAction.ForceOverwrite);
            CommonHelpers.SetValue(this.checkIsEnabled, subversionAction.IsEnabled);
            CommonHelpers.SetValue(this.checkCleanupFirst, subversionAction.CleanupFirst);
            CommonHelpers.SetValue(this.checkUseLocalCopy, subversionAction.UseLocalCopy);
            CommonHelpers.SetValue(this.editUserName, subversionAction.UserName);
            CommonHelpers.SetValue(this.editPassword, subversionAction.Password);
            CommonHelpers.SetValue(this.checkTrustServerCertificate, subversionAction.TrustServerCertificate);
            CommonHelpers.SetValue(this.checkNonInteractive, subversionAction.NonInteractive);
            CommonHelpers.SetValue(this.checkIgnoreKeywords, subversionAction.IgnoreKeywords);
            // The box captioned "Keep  Local  Changes" holds ShowDiff.
            CommonHelpers.SetValue(this.checkShowDiff, subversionAction.ShowDiff);
            CommonHelpers.SetValue(this.checkAllowMixedRevisions, subversionAction.AllowMixedRevisions);
            // The box captioned "Recursive", the last one at y = 732, holds KeepLocalChanges,
            // while Recursive itself goes to the box captioned "Force" above.
            CommonHelpers.SetValue(this.checkKeepLocalChanges, subversionAction.KeepLocalChanges);
            CommonHelpers.SetValue(this.checkPreserveTimestamps, subversionAction.PreserveTimestamps);
            CommonHelpers.SetValue(this.checkProxyEnabled, subversionAction.ProxyEnabled);
            // The two proxy editors are filled whatever the state of the ProxyEnabled box, which
            // has no event handler that enables or disables them.
            CommonHelpers.SetValue(this.editProxyHost, subversionAction.ProxyHost);
            CommonHelpers.SetValue(this.editProxyUser, subversionAction.ProxyUser);
            CommonHelpers.SetValue(this.checkPreserveEol, subversionAction.PreserveEol);
            CommonHelpers.SetValue(this.checkStripWhitespace, subversionAction.StripWhitespace);
            CommonHelpers.SetValue(this.checkUseCredentials, subversionAction.UseCredentials);
            CommonHelpers.SetValue(this.checkExportOnly, subversionAction.ExportOnly);
        }

        /// <summary>
        /// Mirrors UpdateUIFromSettings property for property. When a control or property is added,
        /// both methods need a matching line, or the value shown is never saved, or a saved value
        /// is never shown.
        /// </summary>
        public override void UpdateSettingsFromUI() {
            // The same cast precondition as in UpdateUIFromSettings holds here. The cast yields
            // the object ActionSettings already references, so every assignment below changes that
            // object in place rather than a new one.
            WelleNor.Actions.SubVersionAction subversionAction = this.ActionSettings as WelleNor.Actions.SubVersionAction;
            subversionAction.IgnoreExternals = CommonHelpers.GetValue(this.checkIgnoreExternals);
            subversionAction.Recursive = CommonHelpers.GetValue(this.checkRecursive);
            subversionAction.Quiet = CommonHelpers.GetValue(this.checkRequireVersion);
            // The Revision string goes back into the action as typed, with no parsing or range
            // check here.
            subversionAction.Revision = CommonHelpers.GetValue(this.editRevision);
            subversionAction.ForceOverwrite = CommonHelpers.GetValue(this.checkForceOverwrite);
            subversionAction.IsEnabled = CommonHelpers.GetValue(this.checkIsEnabled);
            subversionAction.CleanupFirst = CommonHelpers.GetValue(this.checkCleanupFirst);
            subversionAction.UseLocalCopy = CommonHelpers.GetValue(this.checkUseLocalCopy);
            subversionAction.UserName = CommonHelpers.GetValue(this.editUserName);
            subversionAction.Password = CommonHelpers.GetValue(this.editPassword);
            subversionAction.TrustServerCertificate = CommonHelpers.GetValue(this.checkTrustServerCertificate);
            subversionAction.NonInteractive = CommonHelpers.GetValue(this.checkNonInteractive);
            subversionAction.IgnoreKeywords = CommonHelpers.GetValue(this.checkIgnoreKeywords);
            subversionAction.ShowDiff = CommonHelpers.GetValue(this.checkShowDiff);
            subversionAction.AllowMixedRevisions = CommonHelpers.GetValue(this.checkAllowMixedRevisions);
            subversionAction.KeepLocalChanges = CommonHelpers.GetValue(this.checkKeepLocalChanges);
            subversionAction.PreserveTimestamps = CommonHelpers.GetValue(this.checkPreserveTimestamps);
            subversionAction.ProxyEnabled = CommonHelpers.GetValue(this.checkProxyEnabled);
            // ProxyHost and ProxyUser are written even when the ProxyEnabled box is cleared, so
            // text typed earlier stays stored.
            subversionAction.ProxyHost = CommonHelpers.GetValue(this.editProxyHost);
            subversionAction.ProxyUser = CommonHelpers.GetValue(this.editProxyUser);
            subversionAction.PreserveEol = CommonHelpers.GetValue(this.checkPreserveEol);
            subversionAction.StripWhitespace = CommonHelpers.GetValue(this.checkStripWhitespace);
            subversionAction.UseCredentials = CommonHelpers.GetValue(this.checkUseCredentials);
            // ExportOnly is the last of the twenty-four assignments, matching the final SetValue
            // call in UpdateUIFromSettings.
            subversionAction.ExportOnly = CommonHelpers.GetValue(this.checkExportOnly);
        }

    }
}
