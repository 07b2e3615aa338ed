using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelleNor.Actions;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using WelleNor;
using WelleNor.ActionSettingsUI;
namespace WelleNor.ActionSettingsUI2
{
    
    
    internal sealed partial class SubVersionSwitchSettingsControl : ActionSettingsControl
    {
        
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The label control connectionLabel.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl connectionLabel;

        /// <summary>
        /// The label control labelDirectory.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelDirectory;

        /// <summary>
        /// The label control connectionSelectorLabel.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;

        /// <summary>
        /// The text box control BackupUsernameEdit.
        /// </summary>
        private PathPopupEditor BackupUsernameEdit;

        /// <summary>
        /// The text box control WorkingDirectoryEdit.
        /// </summary>
        private PathPopupEditor WorkingDirectoryEdit;

        /// <summary>
        /// The text box control BackupFilePasswordEdit.
        /// </summary>
        private PathPopupEditor BackupFilePasswordEdit;

        /// <summary>
        /// The check box control IncludeSubVersionMetadataEdit.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit IncludeSubVersionMetadataEdit;

        /// <summary>
        /// The label control labelNameHint.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelNameHint;

        /// <summary>
        /// The text box control SubVersionEXEEdit.
        /// </summary>
        private PathPopupEditor SubVersionEXEEdit;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.IncludeSubVersionMetadataEdit = new DevExpress.XtraEditors.CheckEdit();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.SubVersionEXEEdit = new PathPopupEditor();
            this.BackupUsernameEdit = new PathPopupEditor();
            this.WorkingDirectoryEdit = new PathPopupEditor();
            this.BackupFilePasswordEdit = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.IncludeSubVersionMetadataEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubVersionEXEEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackupUsernameEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkingDirectoryEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackupFilePasswordEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(14, 215);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "LabelControl4";
            this.labelNameHint.Size = new System.Drawing.Size(44, 13);
            this.labelNameHint.TabIndex = 7;
            this.labelNameHint.Text = "Backup Password";
            // 
            // IncludeSubVersionMetadataEdit
            // 
            this.IncludeSubVersionMetadataEdit.Location = new System.Drawing.Point(14, 13);
            this.IncludeSubVersionMetadataEdit.Name = "IncludeSubVersionMetadataEdit";
            this.IncludeSubVersionMetadataEdit.Properties.Caption = "Include SubVersion Meta Data During Backup Of Working Directory";
            this.IncludeSubVersionMetadataEdit.Size = new System.Drawing.Size(75, 19);
            this.IncludeSubVersionMetadataEdit.TabIndex = 0;
            this.IncludeSubVersionMetadataEdit.CheckedChanged += new System.EventHandler(this.IncludeSubVersionMetadataEdit_CheckedChanged);
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(14, 153);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = "LabelControl3";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(47, 13);
            this.connectionSelectorLabel.TabIndex = 5;
            this.connectionSelectorLabel.Text = "UserName";
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(14, 101);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "LabelControl2";
            this.labelDirectory.Size = new System.Drawing.Size(26, 13);
            this.labelDirectory.TabIndex = 3;
            this.labelDirectory.Text = "Folder";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(14, 35);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "LabelControl1";
            this.connectionLabel.Size = new System.Drawing.Size(59, 13);
            this.connectionLabel.TabIndex = 1;
            this.connectionLabel.Text = "SubVersion";
            // 
            // SubVersionEXEEdit
            // 
            this.SubVersionEXEEdit.TabStop = true;
            this.SubVersionEXEEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SubVersionEXEEdit.Location = new System.Drawing.Point(93, 212);
            this.SubVersionEXEEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.SubVersionEXEEdit.Name = "SubVersionEXEEdit";
            this.SubVersionEXEEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SubVersionEXEEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.SubVersionEXEEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.SubVersionEXEEdit.Size = new System.Drawing.Size(206, 20);
            this.SubVersionEXEEdit.TabIndex = 8;
            // 
            // BackupUsernameEdit
            // 
            this.BackupUsernameEdit.TabStop = true;
            this.BackupUsernameEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BackupUsernameEdit.Location = new System.Drawing.Point(14, 52);
            this.BackupUsernameEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BackupUsernameEdit.Name = "BackupUsernameEdit";
            this.BackupUsernameEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BackupUsernameEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.BackupUsernameEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.BackupUsernameEdit.Size = new System.Drawing.Size(561, 20);
            this.BackupUsernameEdit.TabIndex = 2;
            // 
            // WorkingDirectoryEdit
            // 
            this.WorkingDirectoryEdit.TabStop = true;
            this.WorkingDirectoryEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkingDirectoryEdit.Location = new System.Drawing.Point(14, 118);
            this.WorkingDirectoryEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.WorkingDirectoryEdit.Name = "WorkingDirectoryEdit";
            this.WorkingDirectoryEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WorkingDirectoryEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.WorkingDirectoryEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.WorkingDirectoryEdit.Size = new System.Drawing.Size(561, 20);
            this.WorkingDirectoryEdit.TabIndex = 4;
            // 
            // BackupFilePasswordEdit
            // 
            this.BackupFilePasswordEdit.TabStop = true;
            this.BackupFilePasswordEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BackupFilePasswordEdit.Location = new System.Drawing.Point(14, 170);
            this.BackupFilePasswordEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BackupFilePasswordEdit.Name = "BackupFilePasswordEdit";
            this.BackupFilePasswordEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BackupFilePasswordEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.BackupFilePasswordEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.BackupFilePasswordEdit.Size = new System.Drawing.Size(561, 20);
            this.BackupFilePasswordEdit.TabIndex = 6;
            // 
            // SubVersionSwitchSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.SubVersionEXEEdit);
            this.Controls.Add(this.IncludeSubVersionMetadataEdit);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.BackupUsernameEdit);
            this.Controls.Add(this.WorkingDirectoryEdit);
            this.Controls.Add(this.BackupFilePasswordEdit);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SubVersionSwitchUI";
            this.Size = new System.Drawing.Size(593, 271);
            ((System.ComponentModel.ISupportInitialize)(this.IncludeSubVersionMetadataEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubVersionEXEEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackupUsernameEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkingDirectoryEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackupFilePasswordEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
    }
}
