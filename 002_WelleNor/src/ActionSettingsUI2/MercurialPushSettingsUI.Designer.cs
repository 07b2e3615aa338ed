namespace WelleNor.ActionSettingsUI2
{
    partial class MercurialPushSettingsUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.localPath = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkRequireVersion = new DevExpress.XtraEditors.CheckEdit();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.excludingFiles = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.onlyTheseFiles = new DevExpress.XtraEditors.CheckEdit();
            this.commitNotes = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.hgEditor = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.userName = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.localPath.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRequireVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excludingFiles.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlyTheseFiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commitNotes.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgEditor.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userName.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // localPath
            // 
            this.localPath.AllowDrop = true;
            this.localPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.localPath.Location = new System.Drawing.Point(12, 32);
            this.localPath.Name = "localPath";
            this.localPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.localPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.localPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.localPath.Size = new System.Drawing.Size(450, 20);
            this.localPath.TabIndex = 1;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(12, 13);
            this.connectionLabel.Name = "remotePath";
            this.connectionLabel.Size = new System.Drawing.Size(56, 13);
            this.connectionLabel.TabIndex = 3;
            this.connectionLabel.Text = "Local Path:";
            // 
            // checkRequireVersion
            // 
            this.checkRequireVersion.Location = new System.Drawing.Point(12, 251);
            this.checkRequireVersion.Name = "trunkBranch";
            this.checkRequireVersion.Properties.Caption = "Only push trunk/default branch?";
            this.checkRequireVersion.Size = new System.Drawing.Size(301, 19);
            this.checkRequireVersion.TabIndex = 4;
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(12, 103);
            this.connectionSelectorLabel.Name = "labelControl4";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(44, 13);
            this.connectionSelectorLabel.TabIndex = 10;
            this.connectionSelectorLabel.Text = "Commits:";
            // 
            // excludingFiles
            // 
            this.excludingFiles.AllowDrop = true;
            this.excludingFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.excludingFiles.Location = new System.Drawing.Point(12, 122);
            this.excludingFiles.Name = "excludingFiles";
            this.excludingFiles.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.excludingFiles.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.excludingFiles.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.excludingFiles.Size = new System.Drawing.Size(450, 20);
            this.excludingFiles.TabIndex = 5;
            // 
            // onlyTheseFiles
            // 
            this.onlyTheseFiles.Location = new System.Drawing.Point(12, 276);
            this.onlyTheseFiles.Name = "onlyTheseFiles";
            this.onlyTheseFiles.Properties.Caption = "Excluding these files?";
            this.onlyTheseFiles.Size = new System.Drawing.Size(301, 19);
            this.onlyTheseFiles.TabIndex = 4;
            // 
            // commitNotes
            // 
            this.commitNotes.AllowDrop = true;
            this.commitNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commitNotes.Location = new System.Drawing.Point(12, 167);
            this.commitNotes.Name = "commitNotes";
            this.commitNotes.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.commitNotes.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.commitNotes.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.commitNotes.Size = new System.Drawing.Size(450, 20);
            this.commitNotes.TabIndex = 5;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(12, 148);
            this.labelNameHint.Name = "labelControl3";
            this.labelNameHint.Size = new System.Drawing.Size(50, 13);
            this.labelNameHint.TabIndex = 10;
            this.labelNameHint.Text = "Commit log";
            // 
            // hgEditor
            // 
            this.hgEditor.AllowDrop = true;
            this.hgEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hgEditor.Location = new System.Drawing.Point(12, 212);
            this.hgEditor.Name = "hgEditor";
            this.hgEditor.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.hgEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.hgEditor.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.hgEditor.Size = new System.Drawing.Size(450, 20);
            this.hgEditor.TabIndex = 5;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(12, 193);
            this.labelDirectory.Name = "labelControl1";
            this.labelDirectory.Size = new System.Drawing.Size(37, 13);
            this.labelDirectory.TabIndex = 10;
            this.labelDirectory.Text = "hg.exe:";
            // 
            // userName
            // 
            this.userName.AllowDrop = true;
            this.userName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userName.Location = new System.Drawing.Point(12, 77);
            this.userName.Name = "userName";
            this.userName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.userName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.userName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.userName.Size = new System.Drawing.Size(450, 20);
            this.userName.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(113, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "hgrc/mercurial.ini user:";
            // 
            // MercurialPushSettingsUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.hgEditor);
            this.Controls.Add(this.commitNotes);
            this.Controls.Add(this.excludingFiles);
            this.Controls.Add(this.onlyTheseFiles);
            this.Controls.Add(this.checkRequireVersion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.userName);
            this.Controls.Add(this.localPath);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MercurialPushSettings";
            this.Size = new System.Drawing.Size(477, 324);
            ((System.ComponentModel.ISupportInitialize)(this.localPath.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRequireVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excludingFiles.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlyTheseFiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commitNotes.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgEditor.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userName.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PathPopupEditor localPath;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.CheckEdit checkRequireVersion;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private PathPopupEditor excludingFiles;
        private DevExpress.XtraEditors.CheckEdit onlyTheseFiles;
        private PathPopupEditor commitNotes;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private PathPopupEditor hgEditor;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private PathPopupEditor userName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
