/*
 * Edits the settings of an FTP directory iterator action through a connection selector, a path
 * editor and three check boxes. UpdateUIFromSettings copies the action's fields into the controls,
 * and UpdateSettingsFromUI copies them back. Both methods pair each control with the same field,
 * so a round trip leaves the values unchanged. Both expect ActionSettings to hold an
 * FTPDirectoryIterator before they are called.
 */
namespace WelleNor.ActionSettingsUI2 {
    
    
    /// <summary>
    /// FtpDirectoryIteratorPanel
    /// </summary>
    internal sealed class FtpDirectoryIteratorPanel : ActionSettingsControl {
        
        /// <summary>
        /// Holds designer-owned components; Dispose releases them only when this is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.LabelControl labelDirectory;

        private WelleNor.ActionSettingsUI2.ActionComboBoxEdit connectionSelector;

        private DevExpress.XtraEditors.LabelControl connectionLabel;

        private DevExpress.XtraEditors.CheckEdit checkFollowLinks;

        private DevExpress.XtraEditors.CheckEdit checkSkipHidden;

        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;

        private WelleNor.ActionSettingsUI2.PathPopupEditor pathEdit;

        /// <summary>
        /// FtpDirectoryIteratorPanel
        /// </summary>
        public FtpDirectoryIteratorPanel() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// UpdateUIFromSettings
        /// </summary>
        public override void UpdateUIFromSettings() {
            // The as cast yields null if ActionSettings holds another action type, and the field
            // reads below would then throw a NullReferenceException.
            WelleNor.Actions.FTPDirectoryIterator iterator = this.ActionSettings as WelleNor.Actions.FTPDirectoryIterator;
            
            // The FTPDefineConnection type is passed along with the stored key to pick the
            // connection entry.
            this.connectionSelector.SetValue(typeof(WelleNor.Actions.FTPDefineConnection), iterator.connectionKey);
            CommonHelpers.SetValue(this.pathEdit, iterator.targetPath);
            // Check boxes pair with fields by code, not by name: checkFollowLinks holds
            // wantFolders, checkIncludeSubfolders holds loggingOn and checkSkipHidden holds
            // wantFiles.
            CommonHelpers.SetValue(this.checkFollowLinks, iterator.wantFolders);
            CommonHelpers.SetValue(this.checkIncludeSubfolders, iterator.loggingOn);
            CommonHelpers.SetValue(this.checkSkipHidden, iterator.wantFiles);
        }
        
        /// <summary>
        /// UpdateSettingsFromUI
        /// </summary>
        public override void UpdateSettingsFromUI() {
            WelleNor.Actions.FTPDirectoryIterator iterator = this.ActionSettings as WelleNor.Actions.FTPDirectoryIterator;
            // These writes mirror the reads in UpdateUIFromSettings, so a control added to the
            // panel must be handled in both methods to keep its value.
            iterator.connectionKey = this.connectionSelector.GetValue();
            iterator.targetPath = CommonHelpers.GetValue(this.pathEdit);
            iterator.wantFolders = CommonHelpers.GetValue(this.checkFollowLinks);
            iterator.wantFiles = CommonHelpers.GetValue(this.checkSkipHidden);
            iterator.loggingOn = CommonHelpers.GetValue(this.checkIncludeSubfolders);
        }
        
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            // The base class releases its own resources after the components are disposed.
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.connectionSelector = new WelleNor.ActionSettingsUI2.ActionComboBoxEdit();
            this.checkFollowLinks = new DevExpress.XtraEditors.CheckEdit();
            this.checkSkipHidden = new DevExpress.XtraEditors.CheckEdit();
            this.checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.pathEdit = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFollowLinks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSkipHidden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionSelector
            // 
            this.connectionSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.connectionSelector.Location = new System.Drawing.Point(124, 15);
            this.connectionSelector.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelector.Name = "FileFilterControl";
            this.connectionSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionSelector.Properties.DropDownItemHeight = 20;
            this.connectionSelector.Size = new System.Drawing.Size(462, 20);
            this.connectionSelector.TabIndex = 1;
            // 
            // checkFollowLinks
            // 
            this.checkFollowLinks.Location = new System.Drawing.Point(174, 93);
            this.checkFollowLinks.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkFollowLinks.Name = "cbTextFiles";
            this.checkFollowLinks.Properties.Caption = "Files are textual files";
            this.checkFollowLinks.Size = new System.Drawing.Size(171, 19);
            this.checkFollowLinks.TabIndex = 5;
            // 
            // checkSkipHidden
            // 
            this.checkSkipHidden.Location = new System.Drawing.Point(19, 93);
            this.checkSkipHidden.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkSkipHidden.Name = "cbDontRecurseSubfolders";
            this.checkSkipHidden.Properties.Caption = "Don\'t recurse subfolders";
            this.checkSkipHidden.Size = new System.Drawing.Size(138, 19);
            this.checkSkipHidden.TabIndex = 4;
            // 
            // checkIncludeSubfolders
            // 
            this.checkIncludeSubfolders.Location = new System.Drawing.Point(19, 138);
            this.checkIncludeSubfolders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIncludeSubfolders.Name = "cbSkipUnchangedFiles";
            this.checkIncludeSubfolders.Properties.Caption = "Skip unchanged files newer than the local versions";
            this.checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
            this.checkIncludeSubfolders.TabIndex = 6;
            // 
            // pathEdit
            // 
            this.pathEdit.AllowDrop = true;
            this.pathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pathEdit.Location = new System.Drawing.Point(19, 71);
            this.pathEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pathEdit.Name = "editTargetFolder";
            this.pathEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.pathEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pathEdit.Size = new System.Drawing.Size(567, 20);
            this.pathEdit.TabIndex = 3;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(19, 53);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelControlTargetFolder";
            this.labelDirectory.Size = new System.Drawing.Size(88, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "Download to folder";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(19, 18);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "lblFilter";
            this.connectionLabel.Size = new System.Drawing.Size(79, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Connection Filter";
            // 
            // FtpDirectoryIteratorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionSelector);
            this.Controls.Add(this.checkFollowLinks);
            this.Controls.Add(this.checkSkipHidden);
            this.Controls.Add(this.checkIncludeSubfolders);
            this.Controls.Add(this.pathEdit);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FTPDirectoryIteratorSettingsControl";
            this.Size = new System.Drawing.Size(614, 206);
            ((System.ComponentModel.ISupportInitialize)(this.connectionSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFollowLinks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSkipHidden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeSubfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
    }
}
