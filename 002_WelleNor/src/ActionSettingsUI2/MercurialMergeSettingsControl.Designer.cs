namespace WelleNor.ActionSettingsUI2
{
    partial class MercurialMergeSettingsControl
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
            this.textBoxLogFile = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkRequireVersion = new DevExpress.XtraEditors.CheckEdit();
            this.executeAsUI = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.textBoxExcludeFiles = new PathPopupEditor();
            this.textBoxMergedCommits = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLogFile.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRequireVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.executeAsUI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExcludeFiles.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMergedCommits.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxLogFile
            // 
            this.textBoxLogFile.TabStop = true;
            this.textBoxLogFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textBoxLogFile.Location = new System.Drawing.Point(12, 32);
            this.textBoxLogFile.Name = "textBoxLogFile";
            this.textBoxLogFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBoxLogFile.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textBoxLogFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textBoxLogFile.Size = new System.Drawing.Size(397, 20);
            this.textBoxLogFile.TabIndex = 1;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(12, 13);
            this.connectionLabel.Name = "mainLabel";
            this.connectionLabel.Size = new System.Drawing.Size(56, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "<$mainLabel$>";
            // 
            // checkRequireVersion
            // 
            this.checkRequireVersion.Location = new System.Drawing.Point(12, 159);
            this.checkRequireVersion.Name = "rollbackOnError";
            this.checkRequireVersion.Properties.Caption = "<$rollbackOnError$>";
            this.checkRequireVersion.Size = new System.Drawing.Size(301, 19);
            this.checkRequireVersion.TabIndex = 6;
            // 
            // executeAsUI
            // 
            this.executeAsUI.Location = new System.Drawing.Point(12, 184);
            this.executeAsUI.Name = "executeAsUI";
            this.executeAsUI.Properties.Caption = "<$executeAsUI$>";
            this.executeAsUI.Size = new System.Drawing.Size(75, 19);
            this.executeAsUI.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "<$label4$>";
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(12, 58);
            this.connectionSelectorLabel.Name = "labelControl2";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(44, 13);
            this.connectionSelectorLabel.TabIndex = 2;
            this.connectionSelectorLabel.Text = "<$label2$>";
            // 
            // textBoxExcludeFiles
            // 
            this.textBoxExcludeFiles.TabStop = true;
            this.textBoxExcludeFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textBoxExcludeFiles.Location = new System.Drawing.Point(12, 122);
            this.textBoxExcludeFiles.Name = "textBoxExcludeFiles";
            this.textBoxExcludeFiles.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBoxExcludeFiles.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textBoxExcludeFiles.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textBoxExcludeFiles.Size = new System.Drawing.Size(397, 20);
            this.textBoxExcludeFiles.TabIndex = 5;
            // 
            // textBoxMergedCommits
            // 
            this.textBoxMergedCommits.TabStop = true;
            this.textBoxMergedCommits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textBoxMergedCommits.Location = new System.Drawing.Point(12, 77);
            this.textBoxMergedCommits.Name = "textBoxMergedCommits";
            this.textBoxMergedCommits.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBoxMergedCommits.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.textBoxMergedCommits.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textBoxMergedCommits.Size = new System.Drawing.Size(397, 20);
            this.textBoxMergedCommits.TabIndex = 3;
            // 
            // MercurialMergeSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.textBoxExcludeFiles);
            this.Controls.Add(this.textBoxMergedCommits);
            this.Controls.Add(this.executeAsUI);
            this.Controls.Add(this.checkRequireVersion);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.textBoxLogFile);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MercurialMergeUI";
            this.Size = new System.Drawing.Size(426, 223);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLogFile.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRequireVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.executeAsUI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExcludeFiles.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMergedCommits.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PathPopupEditor textBoxLogFile;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.CheckEdit checkRequireVersion;
        private DevExpress.XtraEditors.CheckEdit executeAsUI;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private PathPopupEditor textBoxExcludeFiles;
        private PathPopupEditor textBoxMergedCommits;
    }
}
